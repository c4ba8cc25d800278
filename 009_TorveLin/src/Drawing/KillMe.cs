/*
 * Calls DisposalManager.Dispose when the garbage collector finalizes an instance.
 */
namespace TorveLin.Drawing
{
    internal class KillMe
    {
        public KillMe()
        {
        }
        ~KillMe()
        {
            DisposalManager.Dispose();
        }
    }
}
