namespace ObdeLix.DS
{
    /// <summary>
    /// Defines the type of permissions in Focus 8.
    /// </summary>
    public enum PermissionType
    {
        /// <summary>
        /// The values start at 1, so default(PermissionType) is not a named member.
        /// </summary>
        Access = 1,
        Read = 2,
        Write = 3
    }
}
