/*
 * Constant reply strings, in pairs per axis X, Y, Z and A, plus firmware and emergency entries. In
 * each pair the first string starts with "RI" and the second with "CI". Every string has seven
 * characters: a two-letter prefix, "00", a command letter, a second letter, and a closing '*'.
 */
using System.Windows.Forms;


namespace QualaLor
{
/* http://reprap.org/wiki/RMCS-220_Commands  */

public static class Replies
{

    #region "recieved replies"

    /// <summary>
    /// Fields are static readonly rather than const, so they cannot be used as switch case labels
    /// and are read at run time.
    /// </summary>
    public static readonly string r_Xset = "RI00CX*"; //RMCS_Param_X
    public static readonly string c_Xset = "CI00CX*"; //RMCS_Param_X

    public static readonly string r_Yset = "RI00CY*"; //RMCS_Param_Y
    public static readonly string c_Yset = "CI00CY*"; //RMCS_Param_Y

    public static readonly string r_Zset = "RI00CZ*"; //RMCS_Param_Z
    public static readonly string c_Zset = "CI00CZ*"; //RMCS_Param_Z

    public static readonly string r_Aset = "RI00CA*"; //RMCS_Param_A
    public static readonly string c_Aset = "CI00CA*"; //RMCS_Param_A

    /// <summary>
    /// These pairs are named start/finish instead of using the r_/c_ prefixes, but they follow the
    /// same "RI"/"CI" pattern.
    /// </summary>
    public static readonly string Xstart = "RI00SX*"; //RMCS_Param_X
    public static readonly string Xfinish = "CI00SX*"; //RMCS_Param_X
    public static readonly string r_Xstop = "RI00TX*"; //RMCS_Param_X
    public static readonly string c_Xstop = "CI00TX*"; //RMCS_Param_X


    public static readonly string Ystart = "RI00SY*"; //RMCS_Param_Y
    public static readonly string Yfinish = "CI00SY*"; //RMCS_Param_Y
    public static readonly string r_Ystop = "RI00TY*"; //RMCS_Param_Y
    public static readonly string c_Ystop = "CI00TY*"; //RMCS_Param_Y

    public static readonly string Zstart = "RI00SZ*"; //RMCS_Param_Z
    public static readonly string Zfinish = "CI00SZ*"; //RMCS_Param_Z
    public static readonly string r_Zstop = "RI00TZ*"; //RMCS_Param_Z
    public static readonly string c_Zstop = "CI00TZ*"; //RMCS_Param_Z

    public static readonly string Astart = "RI00SA*"; //RMCS_Param_A
    public static readonly string Afinish = "CI00SA*"; //RMCS_Param_A
    public static readonly string r_Astop = "RI00TA*"; //RMCS_Param_A
    public static readonly string c_Astop = "CI00TA*"; //RMCS_Param_A

    /// <summary>
    /// The only pair whose two middle letters do not end in an axis letter.
    /// </summary>
    public static readonly string r_Firm = "RI00FW*"; //RMCS_Firmware_Test
    public static readonly string c_Firm = "CI00FW*"; //RMCS_Firmware_Test

    public static readonly string r_Xlim = "RI00KX*"; //RMCS_Limit_X
    public static readonly string c_Xlim = "CI00KX*"; //RMCS_Limit_X

    public static readonly string r_Ylim = "RI00KY*"; //RMCS_Limit_Y
    public static readonly string c_Ylim = "CI00KY*"; //RMCS_Limit_Y

    public static readonly string r_Zlim = "RI00KZ*"; //RMCS_Limit_Z
    public static readonly string c_Zlim = "CI00KZ*"; //RMCS_Limit_Z

    public static readonly string r_Alim = "RI00KA*"; //RMCS_Limit_A
    public static readonly string c_Alim = "CI00KA*"; //RMCS_Limit_A

    /// <summary>
    /// Same shape as the limit pairs above, with 'S' in place of an axis letter.
    /// </summary>
    public static readonly string r_ES = "RI00KS*"; //RMCS_Emergency_Stop
    public static readonly string c_ES = "CI00KS*"; //RMCS_Emergency_Stop
    #endregion

}//Replies
}//namespace
