// The program's images, from Resources.resx (placeholders: flat grey, "nothing" transparent).
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GpsPlayer.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("GpsPlayer.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap block_down => (Bitmap)ResourceManager.GetObject("block_down", Culture);
        internal static Bitmap block_up => (Bitmap)ResourceManager.GetObject("block_up", Culture);
        internal static Bitmap bt_add => (Bitmap)ResourceManager.GetObject("bt_add", Culture);
        internal static Bitmap bt_capture_default => (Bitmap)ResourceManager.GetObject("bt_capture_default", Culture);
        internal static Bitmap bt_capture_hover => (Bitmap)ResourceManager.GetObject("bt_capture_hover", Culture);
        internal static Bitmap bt_clear => (Bitmap)ResourceManager.GetObject("bt_clear", Culture);
        internal static Bitmap bt_closelist_default => (Bitmap)ResourceManager.GetObject("bt_closelist_default", Culture);
        internal static Bitmap bt_closelist_down => (Bitmap)ResourceManager.GetObject("bt_closelist_down", Culture);
        internal static Bitmap bt_closelist_hover => (Bitmap)ResourceManager.GetObject("bt_closelist_hover", Culture);
        internal static Bitmap bt_delete => (Bitmap)ResourceManager.GetObject("bt_delete", Culture);
        internal static Bitmap bt_forward_default => (Bitmap)ResourceManager.GetObject("bt_forward_default", Culture);
        internal static Bitmap bt_forward_down => (Bitmap)ResourceManager.GetObject("bt_forward_down", Culture);
        internal static Bitmap bt_forward_hover => (Bitmap)ResourceManager.GetObject("bt_forward_hover", Culture);
        internal static Bitmap bt_map_default => (Bitmap)ResourceManager.GetObject("bt_map_default", Culture);
        internal static Bitmap bt_map_down => (Bitmap)ResourceManager.GetObject("bt_map_down", Culture);
        internal static Bitmap bt_map_hover => (Bitmap)ResourceManager.GetObject("bt_map_hover", Culture);
        internal static Bitmap bt_next_default => (Bitmap)ResourceManager.GetObject("bt_next_default", Culture);
        internal static Bitmap bt_next_down => (Bitmap)ResourceManager.GetObject("bt_next_down", Culture);
        internal static Bitmap bt_next_hover => (Bitmap)ResourceManager.GetObject("bt_next_hover", Culture);
        internal static Bitmap bt_open_default => (Bitmap)ResourceManager.GetObject("bt_open_default", Culture);
        internal static Bitmap bt_open_down => (Bitmap)ResourceManager.GetObject("bt_open_down", Culture);
        internal static Bitmap bt_open_hover => (Bitmap)ResourceManager.GetObject("bt_open_hover", Culture);
        internal static Bitmap bt_openlist_default => (Bitmap)ResourceManager.GetObject("bt_openlist_default", Culture);
        internal static Bitmap bt_openlist_down => (Bitmap)ResourceManager.GetObject("bt_openlist_down", Culture);
        internal static Bitmap bt_openlist_hover => (Bitmap)ResourceManager.GetObject("bt_openlist_hover", Culture);
        internal static Bitmap bt_pause_default => (Bitmap)ResourceManager.GetObject("bt_pause_default", Culture);
        internal static Bitmap bt_pause_down => (Bitmap)ResourceManager.GetObject("bt_pause_down", Culture);
        internal static Bitmap bt_pause_hover => (Bitmap)ResourceManager.GetObject("bt_pause_hover", Culture);
        internal static Bitmap bt_piclib_default => (Bitmap)ResourceManager.GetObject("bt_piclib_default", Culture);
        internal static Bitmap bt_piclib_down => (Bitmap)ResourceManager.GetObject("bt_piclib_down", Culture);
        internal static Bitmap bt_piclib_hover => (Bitmap)ResourceManager.GetObject("bt_piclib_hover", Culture);
        internal static Bitmap bt_play_default => (Bitmap)ResourceManager.GetObject("bt_play_default", Culture);
        internal static Bitmap bt_play_down => (Bitmap)ResourceManager.GetObject("bt_play_down", Culture);
        internal static Bitmap bt_play_hover => (Bitmap)ResourceManager.GetObject("bt_play_hover", Culture);
        internal static Bitmap bt_previous_default => (Bitmap)ResourceManager.GetObject("bt_previous_default", Culture);
        internal static Bitmap bt_previous_down => (Bitmap)ResourceManager.GetObject("bt_previous_down", Culture);
        internal static Bitmap bt_previous_hover => (Bitmap)ResourceManager.GetObject("bt_previous_hover", Culture);
        internal static Bitmap bt_reverse_default => (Bitmap)ResourceManager.GetObject("bt_reverse_default", Culture);
        internal static Bitmap bt_reverse_down => (Bitmap)ResourceManager.GetObject("bt_reverse_down", Culture);
        internal static Bitmap bt_reverse_hover => (Bitmap)ResourceManager.GetObject("bt_reverse_hover", Culture);
        internal static Bitmap bt_scroll_down_default => (Bitmap)ResourceManager.GetObject("bt_scroll_down_default", Culture);
        internal static Bitmap bt_scroll_down_down => (Bitmap)ResourceManager.GetObject("bt_scroll_down_down", Culture);
        internal static Bitmap bt_scroll_down_hover => (Bitmap)ResourceManager.GetObject("bt_scroll_down_hover", Culture);
        internal static Bitmap bt_scroll_up_default => (Bitmap)ResourceManager.GetObject("bt_scroll_up_default", Culture);
        internal static Bitmap bt_scroll_up_down => (Bitmap)ResourceManager.GetObject("bt_scroll_up_down", Culture);
        internal static Bitmap bt_scroll_up_hover => (Bitmap)ResourceManager.GetObject("bt_scroll_up_hover", Culture);
        internal static Bitmap bt_setting_default => (Bitmap)ResourceManager.GetObject("bt_setting_default", Culture);
        internal static Bitmap bt_setting_down => (Bitmap)ResourceManager.GetObject("bt_setting_down", Culture);
        internal static Bitmap bt_setting_hover => (Bitmap)ResourceManager.GetObject("bt_setting_hover", Culture);
        internal static Bitmap bt_stop_default => (Bitmap)ResourceManager.GetObject("bt_stop_default", Culture);
        internal static Bitmap bt_stop_down => (Bitmap)ResourceManager.GetObject("bt_stop_down", Culture);
        internal static Bitmap bt_stop_hover => (Bitmap)ResourceManager.GetObject("bt_stop_hover", Culture);
        internal static Bitmap bt_voice_0_default => (Bitmap)ResourceManager.GetObject("bt_voice_0_default", Culture);
        internal static Bitmap bt_voice_0_down => (Bitmap)ResourceManager.GetObject("bt_voice_0_down", Culture);
        internal static Bitmap bt_voice_0_hover => (Bitmap)ResourceManager.GetObject("bt_voice_0_hover", Culture);
        internal static Bitmap bt_voice_1_default => (Bitmap)ResourceManager.GetObject("bt_voice_1_default", Culture);
        internal static Bitmap bt_voice_1_down => (Bitmap)ResourceManager.GetObject("bt_voice_1_down", Culture);
        internal static Bitmap bt_voice_1_hover => (Bitmap)ResourceManager.GetObject("bt_voice_1_hover", Culture);
        internal static Bitmap bt_voice_2_default => (Bitmap)ResourceManager.GetObject("bt_voice_2_default", Culture);
        internal static Bitmap bt_voice_2_down => (Bitmap)ResourceManager.GetObject("bt_voice_2_down", Culture);
        internal static Bitmap bt_voice_2_hover => (Bitmap)ResourceManager.GetObject("bt_voice_2_hover", Culture);
        internal static Bitmap bt_voice_3_default => (Bitmap)ResourceManager.GetObject("bt_voice_3_default", Culture);
        internal static Bitmap bt_voice_3_down => (Bitmap)ResourceManager.GetObject("bt_voice_3_down", Culture);
        internal static Bitmap bt_voice_3_hover => (Bitmap)ResourceManager.GetObject("bt_voice_3_hover", Culture);
        internal static Bitmap bt_voice_4_default => (Bitmap)ResourceManager.GetObject("bt_voice_4_default", Culture);
        internal static Bitmap bt_voice_4_down => (Bitmap)ResourceManager.GetObject("bt_voice_4_down", Culture);
        internal static Bitmap bt_voice_4_hover => (Bitmap)ResourceManager.GetObject("bt_voice_4_hover", Culture);
        internal static Bitmap close_24px => (Bitmap)ResourceManager.GetObject("close_24px", Culture);
        internal static Bitmap forward_18px => (Bitmap)ResourceManager.GetObject("forward_18px", Culture);
        internal static Bitmap logo_31px => (Bitmap)ResourceManager.GetObject("logo_31px", Culture);
        internal static Bitmap maximize_24px => (Bitmap)ResourceManager.GetObject("maximize_24px", Culture);
        internal static Bitmap maximize_28px => (Bitmap)ResourceManager.GetObject("maximize_28px", Culture);
        internal static Bitmap minimize_24px => (Bitmap)ResourceManager.GetObject("minimize_24px", Culture);
        internal static Bitmap nothing => (Bitmap)ResourceManager.GetObject("nothing", Culture);
        internal static Bitmap number_0 => (Bitmap)ResourceManager.GetObject("number_0", Culture);
        internal static Bitmap number_1 => (Bitmap)ResourceManager.GetObject("number_1", Culture);
        internal static Bitmap number_2 => (Bitmap)ResourceManager.GetObject("number_2", Culture);
        internal static Bitmap number_3 => (Bitmap)ResourceManager.GetObject("number_3", Culture);
        internal static Bitmap number_4 => (Bitmap)ResourceManager.GetObject("number_4", Culture);
        internal static Bitmap number_5 => (Bitmap)ResourceManager.GetObject("number_5", Culture);
        internal static Bitmap number_6 => (Bitmap)ResourceManager.GetObject("number_6", Culture);
        internal static Bitmap number_7 => (Bitmap)ResourceManager.GetObject("number_7", Culture);
        internal static Bitmap number_8 => (Bitmap)ResourceManager.GetObject("number_8", Culture);
        internal static Bitmap number_9 => (Bitmap)ResourceManager.GetObject("number_9", Culture);
        internal static Bitmap panel => (Bitmap)ResourceManager.GetObject("panel", Culture);
        internal static Bitmap point_17px => (Bitmap)ResourceManager.GetObject("point_17px", Culture);
        internal static Bitmap pop_E => (Bitmap)ResourceManager.GetObject("pop_E", Culture);
        internal static Bitmap pop_N => (Bitmap)ResourceManager.GetObject("pop_N", Culture);
        internal static Bitmap pop_S => (Bitmap)ResourceManager.GetObject("pop_S", Culture);
        internal static Bitmap pop_W => (Bitmap)ResourceManager.GetObject("pop_W", Culture);
        internal static Bitmap rectangle => (Bitmap)ResourceManager.GetObject("rectangle", Culture);
        internal static Bitmap scroll_bar_back => (Bitmap)ResourceManager.GetObject("scroll_bar_back", Culture);
    }
}
