/*
 * Keeps a process-wide list of drawing resources and disposes them all together when
 * StaticFinalizer.Current raises Disposed. The factory helpers create a pen, brush or font,
 * register it and return it, so callers use it without releasing it themselves. Image registers an
 * image the caller already holds, which hands over its release.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace TorveLin.Drawing
{
    public static class DisposalManager
    {
        private static List<IDisposable> _Items = new List<IDisposable>();
        private static readonly object SyncRoot = new object();

        static DisposalManager()
        {
            // Intercept the domain's Unload event to make a 
            // last attempt at cleaning anything up
            StaticFinalizer.Current.Disposed += ApplicationExit;
        }

        private static void ApplicationExit(object sender, EventArgs e)
        {
            Dispose();
        }

        public static IDisposable Add(IDisposable item)
        {
            // Null is rejected here so the disposal loop never has to check for it.
            if (item == null) throw 
                new ArgumentNullException("item", "The unmanaged resource editor cannot accept null items during the Add method.");
            lock (SyncRoot)
            {
                _Items.Add(item);
            }
            return item;
        }

        public static Pen Pen(Color color, float width)
        {
            Pen pen = new Pen(color, width);
            Add(pen);
            return pen;
        }

        public static SolidBrush SolidBrush(Color color)
        {
            SolidBrush sb = new SolidBrush(color);
            Add(sb);
            return sb;
        }

        public static Font Font(string familyName, float size, FontStyle style)
        {
            Font font = new Font(familyName, size, style);
            Add(font);
            return font;
        }
        
        public static TextureBrush TextureBrush(Image image)
        {
            TextureBrush b = new TextureBrush(image);
            Add(b);
            return b;
        }

        public static Image Image(Image image)
        {
            Add(image);
            return image;
        }

        internal static void Dispose()
        {
            int n;
            int c;
            lock (SyncRoot)
            {
                // Each item's Dispose runs inside its own try, so one failure does not stop the
                // rest; the list is then set to null, so any Add after this point throws
                // NullReferenceException.
                for (n = _Items.Count, c = 0; c < n; c++)
                {
                    try { _Items[c].Dispose(); }
                    catch { }
                }
                _Items = null;
            }
        }
    }
}
