/*
 * Bit flags for shell icon states, combinable with bitwise OR; ShellIconStateNormal sets no bit.
 */
using System;

namespace EvsaVik.Client4.Common
{
    [Flags]
    public enum ShellIconStateConstants : int
    {
        ShellIconStateNormal = 0x00000000,
        ShellIconStateLinkOverlay = 0x00008000,
        ShellIconStateSelected = 0x00010000,
        ShellIconStateOpen = 0x00000002,
        ShellIconAddOverlays = 0x00000020
    }
}
