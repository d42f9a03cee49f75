namespace AppLauncher
{
    public static class StaticVariables
    {
        /// <summary>
        /// Set by frmCheckPrerequisites when the checks pass or the user skips the update; Main goes
        /// on with the launch only when it is set.
        /// </summary>
        public static bool boolFrmCheckPrerequisites = false;
    }
}
