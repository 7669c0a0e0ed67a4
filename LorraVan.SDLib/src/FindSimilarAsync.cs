using Smart.Windows.Forms;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Asynchronous notification delegate
    /// </summary>
    public delegate void FindSimilarAsyncCompletedDelegate(FindSimilarAsyncArg e);
}
