/*
 * Adds a typed Clone beside the untyped ICloneable.Clone, so callers avoid casting.
 */
using System;

namespace TorveLin.Drawing.Styles
{
    public interface ICloneable<T>:ICloneable
    {
        T Clone();
    }
}
