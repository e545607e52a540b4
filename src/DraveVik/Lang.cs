/*
 * Maps the fixed integer ids in the constants to the Chinese interface texts of the backup form,
 * including its file extension and file-dialog filter string. Each constant's value equals the
 * number in its name, and an unknown id yields an empty string.
 */
namespace DraveVik
{
    /// <summary>
    /// frmBackup 的界面文字
    /// </summary>
    internal static class Lang
    {
        internal const int data_00010 = 10;
        internal const int data_00028 = 28;
        internal const int data_00036 = 36;
        internal const int data_00074 = 74;
        internal const int data_00076 = 76;
        internal const int data_00104 = 104;
        internal const int data_00144 = 144;
        internal const int data_00230 = 230;

        //中文文字，未知编号返回 ""
        internal static string getCN(int id)
        {
            // The cases use the constants, so an id must be one of those eight values to get text.
            // For example, 74 returns the backup extension.
            switch (id)
            {
                case data_00010: return " - 数据备份与恢复";
                case data_00028: return "请选择备份文件存放的文件夹";
                case data_00036: return "请先选择备份路径！";
                case data_00074: return ".bak";
                case data_00076: return "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                case data_00104: return "请选择要恢复的备份文件";
                case data_00144: return "恢复将覆盖现有的全部数据，确定要恢复吗？";
                case data_00230: return "请先选择要恢复的备份文件！";
                default: return "";
            }
        }
    }
}
