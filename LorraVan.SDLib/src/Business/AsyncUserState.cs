namespace LorraVan.Business
{
    /// <summary>
    /// State handed to a business-layer asynchronous call: the caller's object, the callback to
    /// run on completion and any extra data the callback needs.
    /// </summary>
    public class AsyncUserState
    {
        public object Object { get; set; }
        public AsyncCompletedDelegate Delegate { get; set; }
        public object Data { get; set; }
    }
}
