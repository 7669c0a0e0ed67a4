using System;
using System.Collections.Generic;
using LorraVan.SDLib;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Drag payload of requests dragged out of a folder view: the requests and their source folder
    /// </summary>
    public class RequestDragDropEventArgs : EventArgs
    {
        private List<Request> _requestList = null;
        private Folder _folder = null;

        public RequestDragDropEventArgs(List<Request> aRequestList, Folder aFolder)
        {
            _requestList = aRequestList;
            _folder = aFolder;
        }

        public List<Request> RequestList
        {
            get { return _requestList; }
        }

        /// <summary>
        /// The folder the requests are dragged from
        /// </summary>
        public Folder Folder
        {
            get { return _folder; }
        }
    }
}
