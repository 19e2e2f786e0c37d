using System;
using System.Collections.Generic;

namespace CompressDataNew.MyClass
{
    /// <summary>
    /// One upgrade step of an older data file: an ALTER statement and the UPDATE statements that
    /// fill what it added. The ALTER fails on a file that already has the change; that failure
    /// is let pass, and the UPDATEs (written to touch only rows still unfilled) run either way.
    /// An UPDATE that fails throws out of Execute.
    /// </summary>
    public class AlterAccessFile
    {
        private readonly string _alterCommand;
        private readonly List<string> _updateCommands;

        public AlterAccessFile(string alterCommand, List<string> updateCommands)
        {
            _alterCommand = alterCommand;
            _updateCommands = updateCommands ?? new List<string>();
        }

        public void Execute(DataAccess dataAccess)
        {
            try
            {
                dataAccess.Createcommand(_alterCommand);
                dataAccess.CmdExeNonQuery();
            }
            catch (Exception)
            {
                // The column is already there.
            }

            foreach (string update in _updateCommands)
            {
                dataAccess.Createcommand(update);
                dataAccess.CmdExeNonQuery();
            }
        }
    }
}
