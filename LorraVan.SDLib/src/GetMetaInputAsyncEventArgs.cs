using System;
using LorraVan.Business;

namespace LorraVan.SDLib
{
  /// <summary>
  /// This class is used as the event argument when the GetMetaInput method is called.
  /// </summary>
  public class GetMetaInputAsyncEventArgs : AsyncEventArgs
  {
    /// <summary> 
    /// The result of the GetMetaInput method.
    /// </summary>
    /// <value>Type: LorraVan.Business.MetaInput.</value>
    public new LorraVan.Business.MetaInput Result
    {
      get
      {
        // Throws InvalidCastException if the base result holds another type.
        return (LorraVan.Business.MetaInput)base.Result;
      }
      set
      {
        base.Result = value;
      }
    }
  }
}
