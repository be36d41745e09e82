/*
 * Constants shared across the application: local file and folder names, web addresses, placeholder
 * tags, server response markers and numeric result codes. Nothing here changes at run time.
 */
using System.Windows.Forms;

namespace eMailStar
{
    class Statics
    {
        public const string UpdateBatch_File = "update.bat";
        public const string License_File = "license";
        public const string Help_File = "help";
        public const string News_File = "news";
        public const string Recharge_File = "wallet";
        public const string EmailLog_File = "emaillog.txt";
        /// <summary>
        /// Folder, text file and zip names for the email log, kept as bare names with no path.
        /// </summary>
        public const string EmailLog_Folder = "eMailStar-log";
        public const string EmailLog_ZipFile = "emaillog.zip";
        /// <summary>
        /// Web addresses for the product site, the update download, the portal and its interface
        /// scripts; some use http and others https.
        /// </summary>
        public const string Address_Home = "http://www.vendor-site.example/";
        public const string Address_AppHome = "http://www.vendor-site.example/Apps/eMailStar";

        public const string Address_AppRecharge = "http://www.vendor-site.example/Apps/eMailStar/sito/index.html?p=recharge";

        public const string Address_Update = "https://www.vendor-site.example/Apps/eMailStar/update/";
        public const string Address_UpdateZipFileName = "https://www.vendor-site.example/Apps/eMailStar/update/update.zip";
        public const string Address_portal = "http://www.vendor-site.example/Apps/eMailStar/portal/";

        public const string Address_login = "https://www.vendor-site.example/Apps/eMailStar/portal/interfaces/appLoginUser.php";
        public const string Address_register = "https://www.vendor-site.example/Apps/eMailStar/portal/interfaces/appRegisterUser.php";
        public const string Address_useCoins = "http://www.vendor-site.example/Apps/eMailStar/portal/interfaces/appUseCoins.php";

        public const string Address_counter = "http://www.vendor-site.example/cn/";

        /// <summary>
        /// Bare local file name, while Address_UpdateZipFileName holds the full download address.
        /// </summary>
        public const string UpdateZipFileName = "update.zip";

        /// <summary>
        /// The brackets are part of each token, so any search or replace has to include them.
        /// </summary>
        public const string Tag_name = "[NAME]";
        public const string Tag_email = "[EMAIL]";

        public const string Import_Folder = "eMailStar-import";

        public const string Address_GoogleTranslate = "https://translate.google.com";


        /// <summary>
        /// Every response marker is wrapped in exclamation marks, such as "!ok!", and comparisons
        /// against them must include the marks.
        /// </summary>
        public const string HTTP_RESPONSE_OK_STRING = "!ok!";
        public const string HTTP_RESPONSE_ERROR_STRING = "!error!";
        public const string HTTP_ERROR_USER_EXISTS_STRING = "!user_exists!";
        public const string HTTP_ERROR_WRONG_USER_STRING = "!wrong_user!";
        public const string HTTP_ERROR_WRONG_PASSWORD_STRING = "!wrong_password!";
        public const string HTTP_ERROR_NO_DATA_STRING = "!no_data!";
        public const string HTTP_ERROR_NO_PERMISSION_STRING = "!no_permission!";
        public const string HTTP_ERROR_NO_CREDITS_STRING = "!no_credits!";
        public const string HTTP_ERROR_HW_EXISTS_STRING = "!hw_exists!";


        /// <summary>
        /// Error codes run from -1 to -7.
        /// </summary>
        public const int ERROR_NO_CONNECTION = -1;
        public const int ERROR_WEB_CONNECTION = -2;
        public const int ERROR_WRONG_USER = -3;
        public const int ERROR_WRONG_PASSWORD = -4;
        public const int ERROR_USER_EXISTS = -5;
        public const int ERROR_HW_EXISTS = -6;
        public const int ERROR_UNKNOWN = -7;

        /// <summary>
        /// LOGIN_OK is also negative, so testing the sign alone cannot separate success from an
        /// error code.
        /// </summary>
        public const int LOGIN_OK = -100;
    }
}
