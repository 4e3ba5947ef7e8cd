namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Device types
    /// </summary>
    public enum DeviceType : short
    {
        /// <summary>
        /// Numbering starts at 1, so default(DeviceType), which is 0, matches no member.
        /// </summary>
        APPLE = 1,
        ANDROID = 2
    }
}
