using System;
using System.Collections.Generic;

namespace LorraVan.IntegrationOld
{
    /// <summary>
    /// Result of an asynchronous GetPersons call in the old integration; a failed call is signalled
    /// through Error, while PersonList starts as an empty list rather than null.
    /// </summary>
    public class GetPersonsEventArgs
    {
        /// <summary>
        /// A person list collection
        /// </summary>
        public List<Person> PersonList
        {
            get { return _personList; }
            set { _personList = value; }
        }

        /// <summary>
        /// Any error that may have occured during the processing of the getpersons async method
        /// </summary>
        public Exception Error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// UserState object that may have been passed through coming into the async method
        /// </summary>
        public object UserState
        {
            get { return _userState; }
            set { _userState = value; }
        }

        /// <summary>
        /// Internal variables
        /// </summary>
        List<Person> _personList = new List<Person>();
        Exception _error = null;
        object _userState = null;
    }
}
