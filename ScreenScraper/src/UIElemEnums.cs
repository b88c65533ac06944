/*
 * Defines option enums for clicking, finding, subsystem choice and text entry on UI elements; the
 * click flags pack several fields into one integer.
 */
namespace ScreenScraper
{
    public enum UIE_ClickFlags
    {
        /// <summary>
        /// Bits 0-1 hold the click kind: 0x21 &amp; 0x3 gives 1, a double click.
        /// </summary>
        UIE_CF_CLICK_MASK   = 0x00000003,
        UIE_CF_SINGLE       = 0x00000000,
        UIE_CF_DOUBLE       = 0x00000001,
        UIE_CF_HOVER        = 0x00000002,
        /// <summary>
        /// Bits 2-3 hold the button; with neither bit set, the masked value equals UIE_CF_LEFT.
        /// </summary>
        UIE_CF_BUTTON_MASK  = 0x0000000C,
        UIE_CF_LEFT         = 0x00000000,
        UIE_CF_RIGHT        = 0x00000004,
        UIE_CF_MIDDLE       = 0x00000008,
        UIE_CF_SCREEN_COORDS= 0x00000010,
        UIE_CF_MOVE_CURSOR  = 0x00000020,
        UIE_CF_WIN32_EVENT  = 0x00000040,
    }

    public enum UIE_FindScope
    {
        UIE_FIND_CHILDREN   = 0x00000000,
        UIE_FIND_DESCENDANTS = 0x00000001,
    }

    public enum UIE_Subsystem
    {
        UIE_WIN32_SUBSYSTEM = 0x00000000,
        UIE_AA_SUBSYSTEM    = 0x00000001,
        UIE_JAVA_SUBSYSTEM  = 0x00000002,
        UIE_HTML_SUBSYSTEM  = 0x00000003,
        UIE_OTHER_SUBSYSTEM = 0x00000004,
    }

    public enum UIE_WriteTextMethod
    {
        UIE_WTM_NATIVE      = 0x00000000,
        UIE_WTM_SENDKEYS    = 0x00000001,
    }
}
