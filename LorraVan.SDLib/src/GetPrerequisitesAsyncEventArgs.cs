using System;
using LorraVan.Business;

namespace LorraVan.SDLib
{
    /// <summary>
    /// This class is used as the event argument when the GetPrerequisites method is called.
    /// </summary>
    public class GetPrerequisitesAsyncEventArgs : AsyncEventArgs
    {
        /// <summary>
        /// The result of the GetPrerequisites method.
        /// </summary>
        /// <value>Type: PrerequisiteGroupList.</value>
        public new PrerequisiteGroupList Result
        {
            get
            {
                return (PrerequisiteGroupList)base.Result;
            }
            set
            {
                base.Result = value;
            }
        }
    }
}
