/*
 * Bit flags for image-list draw states, combinable with bitwise OR; ILS_NORMAL is zero.
 */
using System;

namespace EvsaVik.Client4.Common
{
    [Flags]
    public enum ImageListDrawStateConstants : int
    {
        ILS_NORMAL = 0x00000000,
        ILS_GLOW = 0x00000001,
        ILS_SHADOW = 0x00000002,
        ILS_SATURATE = 0x00000004,
        ILS_ALPHA = 0x00000008
    }
}
