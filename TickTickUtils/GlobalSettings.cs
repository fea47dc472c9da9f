namespace TickTickUtils
{
    public static class GlobalSettings
    {
        /// <summary>
        /// The signed-in user's id; the caller sets it when the user signs in.
        /// </summary>
        public static string UserId { get; set; }
    }
}
