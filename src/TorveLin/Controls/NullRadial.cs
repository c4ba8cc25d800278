/*
 * A placeholder element with zero range and radii whose Visible getter always returns false, so
 * InvokePaint never paints it.
 */
namespace TorveLin.Controls
{
    public class NullRadial : RadialObject
    {
        public NullRadial()
            : base(0, 0, Percent.Zero, Percent.Zero)
        {
        }

        public override bool Visible
        {
            get { return false; }
        }
    }
}
