/*
 * Maps language display names to culture codes and applies localised strings from Form1's
 * resources to a control collection. SetLanguage passes the result of GetCultureString to
 * ChangeLanguage, which sets only the UI culture and copies only Text values. SetDefaultCulture
 * sets the formatting culture as well and applies every resourced property. Both walk just two
 * levels: the given controls and their direct children.
 */
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.ComponentModel;





namespace eMailStar
{
    class ResourceMan
    {
        public const string ENGLISH = "English";
        public const string ITALIAN = "Italiano";
        public const string SPANISH = "Español";



        



        public static void SetLanguage(Control.ControlCollection controls, string languageString)
        {
            ChangeLanguage(controls, GetCultureString(languageString));
        }

        /// <summary>
        /// Index 0 gives English, 1 Italiano and 2 Español; any other index falls back to English.
        /// </summary>
        public static string GetLanguageStringFromIndex(int languageIndex)
        {
            switch (languageIndex)
            {
                case 0: // English
                    return ENGLISH;
                case 1: // Italiano
                    return ITALIAN;
                case 2: // Spanish
                    return SPANISH;
                default:
                    return ENGLISH;
            }
        }

        /// <summary>
        /// Matches the constants exactly and case-sensitively; an unknown name falls back to "en".
        /// </summary>
        public static string GetCultureString(string languageString)
        {
            if (languageString == ENGLISH) return "en";
            else
            if (languageString == SPANISH) return "es-ES";
            else
            if (languageString == ITALIAN) return "it-IT";
            else
                return "en";
        }

        /// <summary>
        /// Only English and Italiano have codes here, so Español and any other name map to "eng".
        /// </summary>
        public static string GetOcrCultureString(string languageString)
        {
            if (languageString == ENGLISH) return "eng";
            else
            if (languageString == ITALIAN) return "ita";
            else
            return "eng";
        }

        public static void ChangeLanguage(Control.ControlCollection controls, string lang)
        {
            CultureInfo ci = new CultureInfo(lang);
            // Only the UI culture changes, so number and date formatting keep the thread's
            // previous culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            // Controls deeper than one level below the collection are not updated: a button inside
            // a panel inside a tab page keeps its text.
            foreach (Control c in controls)
            {
                ApplyResourceTextOnly(resources, c, ci);
                foreach (Control c1 in c.Controls)
                {
                    ApplyResourceTextOnly(resources, c1, ci);
                }
            }
        }

        private static void ApplyResourceTextOnly(ComponentResourceManager resources, Control c, CultureInfo culture)
        {
            // Looks up the key "<Name>.Text"; a missing resource leaves the current text as it is
            // instead of blanking it.
            if (resources.GetString(c.Name + ".Text", culture) != null)
                c.Text = resources.GetString(c.Name + ".Text", culture);
        }

        public static void SetDefaultCulture(Control.ControlCollection controls, string lang)
        {
            CultureInfo ci = new CultureInfo(lang);
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            foreach (Control c in controls)
            {
                // ApplyResources sets every property stored for the control, such as size and
                // location as well as Text.
                resources.ApplyResources(c, c.Name, ci);
                foreach (Control c1 in c.Controls)
                {
                    resources.ApplyResources(c1, c1.Name, ci);
                }
            }
        }
    }
}
