using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MelteTro.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        #region -- GetString ------------

        /// <summary>
        /// Multi language text from mlCode.
        /// </summary>
        /// <param name="mlCode">Multi language string code of constant string.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Texts always come from this assembly's resources, whichever assembly calls, and
            // defaultValue is passed through unchanged.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Multi language text from mlCode and parameters.
        /// </summary>
        /// <param name="name">Multi language string code of composite string</param>
        /// <param name="arguments">Parameters</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Texts come from the caller's assembly, not this one. NoInlining keeps this method as
            // its own stack frame, so GetCallingAssembly returns the real caller.
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }
        #endregion

        /// <summary>
        /// Apply ML to Controls in container and inner container.
        /// </summary>
        public static void SetControlsText(Control container)
         => Localization.SetControlsText(container);
    }

    public class SmartBrowserMuiHack
    {

    }
}
