namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Type of user to register as.
    /// On the nG5 this can be either CMS or WEB
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// There is no zero member, so default(UserType) is 0, which is not a named value.
        /// </summary>
        WebUser = 2,
        CmsUser = 1
    }

}
