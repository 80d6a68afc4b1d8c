using System;
using System.Threading;
using static InstallShield.Interop.Msi;
namespace CancelButtonCustomActions
{
    public class CancelButtonActions
    {


        public CancelButtonActions()
        {

        }

        /// <summary>
        /// Shows the message box first; the 45-second sleep starts only after the user closes it
        /// and blocks the calling thread for that time.
        /// </summary>
        public void SleepFor45Seconds()
        {
            System.Windows.Forms.MessageBox.Show("Inside custom action");
            Thread.Sleep(45000);
        }

        public int OnCancelPress (int handler){
            System.Windows.Forms.MessageBox.Show("Cancel button pressed. Now executong ProcessMessage() method.");
            // The handler value is passed through unchanged to ProcessMessage, and the Id it
            // returns is shown and then returned as an int.
            Id id = ProcessMessage(InstallMessage.Error, "Cancel is pressed", handler);
            System.Windows.Forms.MessageBox.Show("MsiProcessMessage is called. Id is : " + id);
            return (int)id;
        }

        private Id ProcessMessage(InstallMessage level, String message, int handler)
        {
            // Both using blocks dispose the record and the install handle after ProcessMessage
            // returns its result.
            using (Install install = CustomActionHandle(handler))
            {
                using (Record record = new Record(1))
                {
                    // Field 0 of an MSI record is its template field, so the message becomes the
                    // format text.
                    record.SetString(0, message);
                    return install.ProcessMessage(level, record);
                }
            }
        }



    }
}
