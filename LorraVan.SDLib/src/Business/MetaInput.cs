namespace LorraVan.Business
{
    /// <summary>
    /// An input definition (set of input groups) as served by the service.
    /// </summary>
    public class MetaInput
    {
        public MetaInput()
        {
            InputGroupList = new InputGroupList();
        }

        public int MetaInputKey { get; set; }
        public string Name { get; set; }
        public InputGroupList InputGroupList { get; set; }
    }
}
