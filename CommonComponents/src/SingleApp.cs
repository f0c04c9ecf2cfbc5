/*
 * Form base class that detects a second running copy of the same executable and brings the first
 * copy to the front. The constructor runs CheckPrevious before any derived constructor body, so
 * iProcessCount is already set there. The mutex and the registered window message share one name
 * built from the executable path. A second instance broadcasts that message, and the first
 * instance's DefWndProc restores and activates its window.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
 
namespace CommonComponents 
{
    public class SingleApp: System.Windows.Forms.Form
    {
        public int iProcessCount;
        public int MessageId;
        private Mutex m_Mutex;
        [DllImport("USER32.DLL",EntryPoint = "BroadcastSystemMessageA", ExactSpelling=true, CharSet=CharSet.Unicode, SetLastError=true, CallingConvention =CallingConvention.StdCall)]
        public static extern int BroadcastSystemMessage (int dwFlags,ref int pdwRecipients,int uiMessage, int wParam, int lParam);
        [DllImport("USER32.DLL",EntryPoint = "RegisterWindowMessageA", ExactSpelling=true, CharSet=CharSet.Ansi, SetLastError=true, CallingConvention =CallingConvention.StdCall)]
        public static extern int RegisterWindowMessage(string pString);
        // Flags. We need 2 flags,since the IgnoreCurrentTask flag only applies to Send,not Post
        public const Byte BSF_IGNORECURRENTTASK=0x0002;
        public const Byte BSF_POSTMESSAGE=0x0010;
        // BSM constants. API info suggests we need BSM_APPLICATIONS as a recipient,since we are sendng to specific app
        public const Byte BSM_APPLICATIONS=0x00000008;
        private string m_uniqueIdentifier = string.Empty;

        public SingleApp()
        {
            CheckPrevious();
        }

        public int CheckPrevious()
        {
            // Backslashes are replaced because a kernel object name treats '\' as a namespace
            // separator.
            m_uniqueIdentifier = System.Windows.Forms.Application.ExecutablePath.Replace ("\\","_");
            m_Mutex = new Mutex(false,m_uniqueIdentifier );
            MessageId = RegisterWindowMessage(m_uniqueIdentifier);
            // Acquiring within 1 ms marks the first instance, which then holds the mutex through
            // m_Mutex for the form's lifetime.
            if (m_Mutex.WaitOne(1,true))
            {
                
                iProcessCount = 0;
            }
            else
            {
                iProcessCount = 1;
                int iRecipients = BSM_APPLICATIONS;
                int res;  
                int iFlags=0;
                iFlags|=BSF_IGNORECURRENTTASK; // Will not impact target app,whether in-process or otherwise 
                iFlags|=BSF_POSTMESSAGE;       // We don't need a response,so we post and not send              
                // Posted without waiting for replies, to applications only, and skipping the
                // current process.
                res=BroadcastSystemMessage(iFlags,ref iRecipients,MessageId,0,0); 
            }
            return iProcessCount;

        }


        /// <summary>
        /// Only the registered message is handled here: it un-minimizes the form and then activates
        /// and focuses it. Every other message goes to the default handling.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == MessageId)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                }
                this.Activate();
                this.Focus();
            }
            else
            {
                base.DefWndProc(ref m);
            }
        }

    }

}
