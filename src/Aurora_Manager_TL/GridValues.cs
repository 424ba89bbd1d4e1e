/*
 * Keeps one set of grid readings as static strings, so every window sees the same copy for as long
 * as the program runs. All 31 fields start empty, and clearGridValues puts all 31 back to empty
 * before a new read. Without that reset, a parameter missing from the new replies would still show
 * the text from the earlier read, and it would look like a current reading.
 */
namespace Aurora_Manager_TL
{
    /// <summary>
    /// The grid parameters of the last grid read, as the text the fields show. frmMain fills them
    /// from the replies and frmReadGridParams shows them.
    /// </summary>
    public static class GridValues
    {
        /// <summary>
        /// Nothing here parses or checks a value. Whatever text is assigned is what gets shown, so
        /// rounding and formatting have to happen before assignment.
        /// </summary>
        public static string grid_U_GG = "";
        public static string grid_U_G = "";
        public static string grid_U_nom = "";
        public static string grid_U_G10 = "";
        public static string grid_Uconn_G = "";
        public static string grid_Uconn_L = "";
        public static string grid_U_L = "";
        public static string grid_U_LL = "";
        public static string grid_U_LLL = "";
        public static string grid_HVRT = "";
        public static string grid_LVRT = "";
        public static string grid_Timeout_U_GG = "";
        public static string grid_Timeout_U_G = "";
        public static string grid_Timeout_U_L = "";
        public static string grid_Timeout_U_LL = "";
        public static string grid_Timeout_U_LLL = "";
        /// <summary>
        /// The f fields follow the U fields' pattern but have no nominal value, no G10 value and no
        /// third L level.
        /// </summary>
        public static string grid_f_GG = "";
        public static string grid_f_G = "";
        public static string grid_Fconn_G = "";
        public static string grid_Fconn_L = "";
        public static string grid_f_L = "";
        public static string grid_f_LL = "";
        public static string grid_HFRT = "";
        public static string grid_LFRT = "";
        public static string grid_Timeout_f_GG = "";
        public static string grid_Timeout_f_G = "";
        public static string grid_Timeout_f_L = "";
        public static string grid_Timeout_f_LL = "";
        public static string grid_Time_Conn_1 = "";
        public static string grid_Time_Conn_2 = "";
        public static string grid_Time_After_Derating = "";

        /// <summary>
        /// Empties every value, so a field the device does not answer stays empty.
        /// </summary>
        public static void clearGridValues()
        {
            // These lines match the declarations one to one. A field added above also needs a line
            // here, or it keeps its old text across reads.
            grid_U_GG = "";
            grid_U_G = "";
            grid_U_nom = "";
            grid_U_G10 = "";
            grid_Uconn_G = "";
            grid_Uconn_L = "";
            grid_U_L = "";
            grid_U_LL = "";
            grid_U_LLL = "";
            grid_HVRT = "";
            grid_LVRT = "";
            grid_Timeout_U_GG = "";
            grid_Timeout_U_G = "";
            grid_Timeout_U_L = "";
            grid_Timeout_U_LL = "";
            grid_Timeout_U_LLL = "";
            grid_f_GG = "";
            grid_f_G = "";
            grid_Fconn_G = "";
            grid_Fconn_L = "";
            grid_f_L = "";
            grid_f_LL = "";
            grid_HFRT = "";
            grid_LFRT = "";
            grid_Timeout_f_GG = "";
            grid_Timeout_f_G = "";
            grid_Timeout_f_L = "";
            grid_Timeout_f_LL = "";
            grid_Time_Conn_1 = "";
            grid_Time_Conn_2 = "";
            grid_Time_After_Derating = "";
        }
    }
}
