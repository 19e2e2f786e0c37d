/*
 * Declares a settings class with a file-name field and a constructor accepting a name.
 */
namespace CustomChartCtl
{
    public class SettingsGetter
    {
        string _FileName;
        public SettingsGetter(string FName)
        {
            
        }

    }
}
