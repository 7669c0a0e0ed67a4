using System.Windows.Forms;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous notification delegate
    /// </summary>
    public delegate void FindSimilarAsyncCompletedDelegate(FindSimilarAsyncArg e);
}
