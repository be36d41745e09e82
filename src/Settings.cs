/*
 * Keeps application settings in public fields and stores them in three files in the working
 * directory: a settings file with one value per line, the recipient list, and the email body. Save
 * writes the fields in a fixed order and Load reads them back by line index, so both must be
 * changed together. Load resets to defaults first and then overwrites, so a short or damaged
 * settings file leaves the fields it did not reach at their defaults. Booleans are stored as 0 or
 * 1.
 */
using System;
using System.IO;

namespace eMailStar
{
    public class Settings
    {
        private static string SETTINGS_FILENAME = "settings.txt";
        private static string RECIPIENT_LIST_FILENAME = "recipients.txt";

        public static string EMAIL_BODY_FILENAME = "body.html";

        public const int ACQUIRE_ALL = 0;
        public const int ACQUIRE_WINDOW = 1;
        public const int ACQUIRE_AREA = 2;
        /// <summary>
        /// Indexed by the ACQUIRE_* constants: ACQUIRE_METHOD[ACQUIRE_AREA] is "Area".
        /// </summary>
        public static string[] ACQUIRE_METHOD = {  "Desktop", "Window", "Area"   };

        public const int IMAGE_FORMAT_PNG = 0;
        public const int IMAGE_FORMAT_JPG = 1;
        public const int IMAGE_FORMAT_GIF = 2;
        public const int IMAGE_FORMAT_TIFF = 3;
        /// <summary>
        /// Indexed by the IMAGE_FORMAT_* constants: IMAGE_FORMAT[IMAGE_FORMAT_TIFF] is "tif".
        /// </summary>
        public static string[] IMAGE_FORMAT = { "png", "jpg", "gif", "tif" };
        /// <summary>
        /// Values stored in newsletter_source_type.
        /// </summary>
        public const int TXT = 0;
        public const int VCF = 1;


        public string email_from = "";
        public string email_to = "";
        public string email_subject = "";
        public string email_body = "";
        public string email_port = "";
        public string email_host = "";
        public string email_user = "";
        public string email_password = "";
        public int email_interval = 2000;
        public bool email_html = true;
        public string email_attachment = "";
        public string file_csv = "";
        public string folder_vcf = "";
        public bool append_imported_address = true;
        public string separator = ",";
        public bool autosave_vcf = false;
        public bool autoimport_vcf = false;



        public int newsletter_source_type = Settings.TXT;
        public string username = "";
        public string password = "";
        public string userData_path = "";

        public bool appNewsShown = false;
        public int language = 1;

        public string groups_folder = "";
        
        


        public Settings() { }

        /// <summary>
        /// Any nonzero value counts as true, so a stored 2 also reads back as true.
        /// </summary>
        public bool IntToBoolean(int value)
        {
            return (value == 0) ? false : true;
        }
        public int BooleanToInt(bool value)
        {
            return (value) ? 1 : 0;
        }

        public void Save()
        {
            // StreamWriter truncates an existing file; the path is relative, so it lands in the
            // current working directory.
            using (StreamWriter outputFile = new StreamWriter(SETTINGS_FILENAME))
            {
                // Line order, from index 0 to 20, must match the lines[] indexes in Load: 0
                // appNewsShown, 1 language, 2 email_from, and so on up to 20 password.
                outputFile.WriteLine(BooleanToInt(appNewsShown));
                outputFile.WriteLine(language.ToString());
                outputFile.WriteLine(email_from.ToString());
                outputFile.WriteLine(email_port.ToString());
                outputFile.WriteLine(email_host.ToString());
                outputFile.WriteLine(email_user.ToString());
                outputFile.WriteLine(email_password.ToString());
                outputFile.WriteLine(email_subject.ToString());
                outputFile.WriteLine(email_interval.ToString());
                outputFile.WriteLine(BooleanToInt(email_html));
                outputFile.WriteLine(email_attachment.ToString());
                outputFile.WriteLine(groups_folder.ToString());
                outputFile.WriteLine(file_csv.ToString());
                outputFile.WriteLine(folder_vcf.ToString());
                outputFile.WriteLine(BooleanToInt(append_imported_address));
                outputFile.WriteLine(separator.ToString());
                outputFile.WriteLine(BooleanToInt(autosave_vcf));
                outputFile.WriteLine(BooleanToInt(autoimport_vcf));
                outputFile.WriteLine(newsletter_source_type);
                outputFile.WriteLine(username);
                outputFile.WriteLine(password);
            }

            using (StreamWriter outputFile = new StreamWriter(RECIPIENT_LIST_FILENAME))
            {
                // email_to and email_body are kept out of the line-based file because they can
                // span several lines; Write adds no newline, so ReadToEnd in Load gets back
                // exactly what was written.
                outputFile.Write(email_to.ToString());
            }

            using (StreamWriter outputFile = new StreamWriter(EMAIL_BODY_FILENAME))
            {
                outputFile.Write(email_body.ToString());
            }
        }

        public void Load()
        {
            // Defaults go in first so that a missing file, or one that stops early, leaves
            // sensible values behind.
            LoadDefault();

            try
            {
                string[] lines = System.IO.File.ReadAllLines(SETTINGS_FILENAME);
                // A file with too few lines or a non-numeric value throws partway through: fields
                // read before that keep the file's values and the rest keep their defaults. For
                // example, a 19-line file leaves username and password at "".
                appNewsShown = IntToBoolean(Int32.Parse(lines[0]));
                language = Int32.Parse(lines[1]);
                email_from = lines[2];
                email_port = lines[3];
                email_host = lines[4];
                email_user = lines[5];
                email_password = lines[6];
                email_subject = lines[7];
                email_interval = Int32.Parse(lines[8]);
                email_html = IntToBoolean(Int32.Parse(lines[9]));
                email_attachment = lines[10];
                groups_folder = lines[11];
                file_csv = lines[12];
                folder_vcf = lines[13];
                append_imported_address = IntToBoolean(Int32.Parse(lines[14]));
                separator = lines[15];
                autosave_vcf = IntToBoolean(Int32.Parse(lines[16]));
                autoimport_vcf = IntToBoolean(Int32.Parse(lines[17]));
                newsletter_source_type = Int32.Parse(lines[18]);
                username = lines[19];
                password = lines[20];
            }
            catch (Exception)
            {
            }

            try
            {
                StreamReader inFile;
                // read textfile
                inFile = new StreamReader(EMAIL_BODY_FILENAME);
                // A missing body file leaves email_body at the "" set by LoadDefault.
                email_body = inFile.ReadToEnd();
                inFile.Close();
            }
            catch (Exception)
            {
            }

            try
            {
                StreamReader inFile;
                // read textfile
                inFile = new StreamReader(RECIPIENT_LIST_FILENAME);
                // A missing recipient file likewise leaves email_to at "".
                email_to = inFile.ReadToEnd();
                inFile.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets most fields, but email_subject, email_html, append_imported_address, separator
        /// and userData_path are not touched and keep their current values. The port default here
        /// is "110", while the field initializer is "".
        /// </summary>
        public void LoadDefault()
        {
            appNewsShown = false;
            language = 1;
            email_from = "";
            email_to = "";
            email_body = "";
            email_port = "110";
            email_host = "";
            email_user = "";
            email_password = "";
            email_attachment = "";
            email_interval = 2000;

            // Personal is the current user's Documents folder.
            groups_folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            file_csv = "";
            folder_vcf = "";
            autosave_vcf = false;
            autoimport_vcf = false;
            newsletter_source_type = Settings.TXT;

            username = "";
            password = "";
        }
        

    }
}
