/*
 * Declares two plain structs: a flag for showing a balloon, and one phone call record holding
 * line, numbers, ring count, date, time, status and name.
 */
using Net.DRANELIA.UIManager.Forms.Misc;
using Stimulsoft.Report;
using System.Windows.Forms;


namespace Net.DRANELIA.UIManager.Forms
{
    struct BallonItem
    {
        public bool ShowBallon;
    }

    struct CallerItem
    {
        public string LineNo;
        public string PhoneNumber1;
        public string PhoneNumber2;
        public int ringNo;
        public string CallerNum;
        public string Date;
        public string Time;
        public string Status;
        public string FName;
        public string LName;
    }
}
