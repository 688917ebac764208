/*
 * Starts the Windows Forms application with frmMAIN as its main form, and shows any exception that
 * escapes a UI-thread event handler in an error message box. The box's suffix text and caption are
 * read from a language INI file.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    static class Program
    {       
        /// <summary>
        /// Win32 INI reader. It copies the value of one key into the caller's StringBuilder, up to
        /// nSize characters, and returns the copied length.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, UInt32 nSize, string lpFileName);

        [STAThread]
        private static void Main()
        {
            // This is attached before Run so that exceptions thrown inside form event handlers
            // come here instead of going to the default Windows Forms exception dialog.
            System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new frmMAIN());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            //---------------------------------------------
            //iniファイルを表示
            //---------------------------------------------
            StringBuilder sb1 = new StringBuilder(1024);
            StringBuilder sb2 = new StringBuilder(1024);
            //言語パス
            string lang_path = "lang\\program.ini";

            //各言語メッセージの取得
            GetPrivateProfileString("lang", "tyokuzen", "null", sb1, Convert.ToUInt32(sb1.Capacity), lang_path);
            // If the file or key is missing, both builders receive the default text "null". The
            // size passed is sb1's capacity, which equals sb2's capacity of 1024.
            GetPrivateProfileString("lang", "suport", "null", sb2, Convert.ToUInt32(sb1.Capacity), lang_path);

            // The INI text stores line breaks as literal backslash-r-backslash-n characters, which
            // are turned into real line breaks here. The "tyokuzen" text is appended after the
            // exception message, and the "suport" text becomes the caption.
            MessageBox.Show(
            e.Exception.Message + Convert.ToString(sb1).Replace("\\r\\n", "\r\n"),
            Convert.ToString(sb2),
            MessageBoxButtons.OK,
            MessageBoxIcon.Error);
        }
    }
}
