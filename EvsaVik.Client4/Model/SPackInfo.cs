namespace EvsaVik.Client4.Model
{
    /// <summary>
    /// Service package entry of the login reply ("SPackList"); none of its keys is read yet.
    /// </summary>
    public class SPackInfo
    {
    }
}
