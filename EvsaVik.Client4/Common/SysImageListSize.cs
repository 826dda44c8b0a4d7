/*
 * Integer codes that pick a system image list icon size.
 */
namespace EvsaVik.Client4.Common
{
    public enum SysImageListSize : int
    {
        largeIcons = 0x0,
        smallIcons = 0x1,
        extraLargeIcons = 0x2,
        jumbo = 0x4
    }
}
