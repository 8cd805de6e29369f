// Stand-in for the DevExpress suite: members the wrapper library (Weldetra.DeveloperExpress, part 007) uses
// that the other files of this folder don't hold.
using System.IO;

namespace DevExpress.Snap.Core.API
{
    public static class SnapControlDocumentExtensions
    {
        /// <summary>Saves the document in the control's own format.</summary>
        public static void SaveDocument(this DevExpress.Snap.SnapControl p_control, Stream p_stream)
        {
            p_control.SaveDocument(p_stream, SnapDocumentFormat.Snap);
        }
    }
}
