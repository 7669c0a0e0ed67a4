/*
 * Serializable list of attachments that adds nothing to List behaviour.
 */
namespace LorraVan.Components
{
    [System.Serializable]
    public class AttachmentList : System.Collections.Generic.List<AttachmentObject>
    {
        public AttachmentList() { }
    }
}
