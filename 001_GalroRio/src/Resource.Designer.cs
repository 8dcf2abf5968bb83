#pragma warning disable 1591
namespace GalroRio {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
public static void UpdateIdValues() {
			global::QuaraNix.Resource.String.ApplicationName = global::GalroRio.Resource.String.ApplicationName;
			global::QuaraNix.Resource.String.Hello = global::GalroRio.Resource.String.Hello;
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int file1 = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int file3 = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int SlideDx = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int SlideSx = 2130968579;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010013
			public const int cameraBearing = 2130771987;
			
			// aapt resource value: 0x7f010014
			public const int cameraTargetLat = 2130771988;
			
			// aapt resource value: 0x7f010015
			public const int cameraTargetLng = 2130771989;
			
			// aapt resource value: 0x7f010016
			public const int cameraTilt = 2130771990;
			
			// aapt resource value: 0x7f010017
			public const int cameraZoom = 2130771991;
			
			// aapt resource value: 0x7f01000c
			public const int confirm_logout = 2130771980;
			
			// aapt resource value: 0x7f010006
			public const int done_button_background = 2130771974;
			
			// aapt resource value: 0x7f010004
			public const int done_button_text = 2130771972;
			
			// aapt resource value: 0x7f010001
			public const int extra_fields = 2130771969;
			
			// aapt resource value: 0x7f01000d
			public const int fetch_user_info = 2130771981;
			
			// aapt resource value: 0x7f010011
			public const int is_cropped = 2130771985;
			
			// aapt resource value: 0x7f01000e
			public const int login_text = 2130771982;
			
			// aapt resource value: 0x7f01000f
			public const int logout_text = 2130771983;
			
			// aapt resource value: 0x7f010012
			public const int mapType = 2130771986;
			
			// aapt resource value: 0x7f010007
			public const int multi_select = 2130771975;
			
			// aapt resource value: 0x7f010010
			public const int preset_size = 2130771984;
			
			// aapt resource value: 0x7f010008
			public const int radius_in_meters = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int results_limit = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int search_text = 2130771978;
			
			// aapt resource value: 0x7f010000
			public const int show_pictures = 2130771968;
			
			// aapt resource value: 0x7f01000b
			public const int show_search_box = 2130771979;
			
			// aapt resource value: 0x7f010002
			public const int show_title_bar = 2130771970;
			
			// aapt resource value: 0x7f010005
			public const int title_bar_background = 2130771973;
			
			// aapt resource value: 0x7f010003
			public const int title_text = 2130771971;
			
			// aapt resource value: 0x7f010018
			public const int uiCompass = 2130771992;
			
			// aapt resource value: 0x7f010019
			public const int uiRotateGestures = 2130771993;
			
			// aapt resource value: 0x7f01001a
			public const int uiScrollGestures = 2130771994;
			
			// aapt resource value: 0x7f01001b
			public const int uiTiltGestures = 2130771995;
			
			// aapt resource value: 0x7f01001c
			public const int uiZoomControls = 2130771996;
			
			// aapt resource value: 0x7f01001d
			public const int uiZoomGestures = 2130771997;
			
			// aapt resource value: 0x7f01001e
			public const int useViewLifecycle = 2130771998;
			
			// aapt resource value: 0x7f01001f
			public const int zOrderOnTop = 2130771999;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f070000
			public const int com_facebook_blue = 2131165184;
			
			// aapt resource value: 0x7f070004
			public const int com_facebook_loginview_text_color = 2131165188;
			
			// aapt resource value: 0x7f070002
			public const int com_facebook_usersettingsfragment_connected_shadow_color = 2131165186;
			
			// aapt resource value: 0x7f070001
			public const int com_facebook_usersettingsfragment_connected_text_color = 2131165185;
			
			// aapt resource value: 0x7f070003
			public const int com_facebook_usersettingsfragment_not_connected_text_color = 2131165187;
			
			// aapt resource value: 0x7f07000e
			public const int common_action_bar_splitter = 2131165198;
			
			// aapt resource value: 0x7f070005
			public const int common_signin_btn_dark_text_default = 2131165189;
			
			// aapt resource value: 0x7f070007
			public const int common_signin_btn_dark_text_disabled = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int common_signin_btn_dark_text_focused = 2131165192;
			
			// aapt resource value: 0x7f070006
			public const int common_signin_btn_dark_text_pressed = 2131165190;
			
			// aapt resource value: 0x7f07000d
			public const int common_signin_btn_default_background = 2131165197;
			
			// aapt resource value: 0x7f070009
			public const int common_signin_btn_light_text_default = 2131165193;
			
			// aapt resource value: 0x7f07000b
			public const int common_signin_btn_light_text_disabled = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int common_signin_btn_light_text_focused = 2131165196;
			
			// aapt resource value: 0x7f07000a
			public const int common_signin_btn_light_text_pressed = 2131165194;
			
			// aapt resource value: 0x7f07000f
			public const int common_signin_btn_text_dark = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int common_signin_btn_text_light = 2131165200;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 0x7f080012
			public const int altezza_imgrossa = 2131230738;
			
			// aapt resource value: 0x7f08000e
			public const int altezza_lista = 2131230734;
			
			// aapt resource value: 0x7f08000c
			public const int altezza_tab = 2131230732;
			
			// aapt resource value: 0x7f080007
			public const int com_facebook_loginview_height = 2131230727;
			
			// aapt resource value: 0x7f080005
			public const int com_facebook_loginview_padding_bottom = 2131230725;
			
			// aapt resource value: 0x7f080002
			public const int com_facebook_loginview_padding_left = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int com_facebook_loginview_padding_right = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int com_facebook_loginview_padding_top = 2131230724;
			
			// aapt resource value: 0x7f080008
			public const int com_facebook_loginview_text_size = 2131230728;
			
			// aapt resource value: 0x7f080006
			public const int com_facebook_loginview_width = 2131230726;
			
			// aapt resource value: 0x7f08000b
			public const int com_facebook_profilepictureview_preset_size_large = 2131230731;
			
			// aapt resource value: 0x7f08000a
			public const int com_facebook_profilepictureview_preset_size_normal = 2131230730;
			
			// aapt resource value: 0x7f080009
			public const int com_facebook_profilepictureview_preset_size_small = 2131230729;
			
			// aapt resource value: 0x7f080001
			public const int com_facebook_usersettingsfragment_profile_picture_height = 2131230721;
			
			// aapt resource value: 0x7f080000
			public const int com_facebook_usersettingsfragment_profile_picture_width = 2131230720;
			
			// aapt resource value: 0x7f080010
			public const int dim_font_lista = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int dim_font_lista_piccola = 2131230737;
			
			// aapt resource value: 0x7f08000d
			public const int dim_icona = 2131230733;
			
			// aapt resource value: 0x7f08000f
			public const int immagine_lista = 2131230735;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int arrow_right = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arrowdet = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int Attachment = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int balloon_overlay_close = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int bg = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int bgbutton = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int bgbuttonsegnalazione = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int bgIntestazione = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int brugherio = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int brugheriopress = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int Camera = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int checkin = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int close = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int com_facebook_button_check = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int com_facebook_button_check_off = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int com_facebook_button_check_on = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int com_facebook_button_grey_focused = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int com_facebook_button_grey_normal = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int com_facebook_button_grey_pressed = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int com_facebook_close = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int com_facebook_icon = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int com_facebook_list_divider = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int com_facebook_list_section_header_background = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int com_facebook_loginbutton_blue = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int com_facebook_loginbutton_blue_focused = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int com_facebook_loginbutton_blue_normal = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int com_facebook_loginbutton_blue_pressed = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int com_facebook_loginbutton_silver = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int com_facebook_logo = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int com_facebook_picker_item_background = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int com_facebook_picker_list_focused = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int com_facebook_picker_list_longpressed = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int com_facebook_picker_list_pressed = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int com_facebook_picker_list_selector = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int com_facebook_picker_list_selector_background_transition = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int com_facebook_picker_list_selector_disabled = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int com_facebook_picker_top_button = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int com_facebook_place_default_icon = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int com_facebook_profile_default_icon = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int com_facebook_profile_picture_blank_portrait = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int com_facebook_profile_picture_blank_square = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int com_facebook_top_background = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int com_facebook_top_button = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int com_facebook_usersettingsfragment_background_gradient = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int commercio = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int commerciopress = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int common_signin_btn_icon_dark = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int common_signin_btn_icon_disabled_dark = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int common_signin_btn_icon_disabled_focus_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int common_signin_btn_icon_disabled_light = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int common_signin_btn_icon_focus_dark = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int common_signin_btn_icon_focus_light = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int common_signin_btn_icon_light = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int common_signin_btn_icon_normal_dark = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int common_signin_btn_icon_normal_light = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int common_signin_btn_icon_pressed_dark = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int common_signin_btn_icon_pressed_light = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int common_signin_btn_text_dark = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int common_signin_btn_text_disabled_dark = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int common_signin_btn_text_disabled_focus_dark = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int common_signin_btn_text_disabled_focus_light = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int common_signin_btn_text_disabled_light = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int common_signin_btn_text_focus_dark = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int common_signin_btn_text_focus_light = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int common_signin_btn_text_light = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int common_signin_btn_text_normal_dark = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int common_signin_btn_text_normal_light = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int common_signin_btn_text_pressed_dark = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int common_signin_btn_text_pressed_light = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int EmptyStar = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int evidenza = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int evidenza_ac = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int facebook = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int facebook_ac = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int facebooklogo = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int fax = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int fax_ac = 2130837581;
			
			// aapt resource value: 0x7f02007c
			public const int giallosel = 2130837628;
			
			// aapt resource value: 0x7f02007e
			public const int grigino = 2130837630;
			
			// aapt resource value: 0x7f02004e
			public const int HEREMapsicon = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int ic_launcher = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int ic_plusone_medium_off_client = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int ic_plusone_small_off_client = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int ic_plusone_standard_off_client = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int ic_plusone_tall_off_client = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int Icona512 = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int KICamera = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int list_selector = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int logo = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int logoGalroRio = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int logotrasp = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int mail = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int mail_ac = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int Mailbut = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int mappe = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int mappepress = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int minus = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int no_image = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int orario = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int orario_ac = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int redbar = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int sfumatura = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int sito = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int sito_ac = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int splashandroid = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int splashcommercio = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int splashcommercioorizzontale = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int splashcomune = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int splashcomuneorizzontale = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int starko = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int starok = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int tabBackGround = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int tabCommercio = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int tabComune = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int tabMappe = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int telefono = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int telefono_ac = 2130837619;
			
			// aapt resource value: 0x7f02007f
			public const int testo = 2130837631;
			
			// aapt resource value: 0x7f020074
			public const int title = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int titlesfondo = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int titololungo = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int topb = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int twitter = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int twitter_ac = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int water = 2130837626;
			
			// aapt resource value: 0x7f02007d
			public const int white = 2130837629;
			
			// aapt resource value: 0x7f02007b
			public const int x = 2130837627;
			
			// aapt resource value: 0x7f020080
			public const int DefaultImage = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int back = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int btn_xbg_white = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int transfrect = 2130837635;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f05003d
			public const int DPV_ButFB = 2131034173;
			
			// aapt resource value: 0x7f050035
			public const int DPV_ButFoto = 2131034165;
			
			// aapt resource value: 0x7f05003e
			public const int DPV_ButInd = 2131034174;
			
			// aapt resource value: 0x7f05004c
			public const int DPV_FAX = 2131034188;
			
			// aapt resource value: 0x7f05002e
			public const int DPV_Immagine = 2131034158;
			
			// aapt resource value: 0x7f050038
			public const int DPV_Indirizzo = 2131034168;
			
			// aapt resource value: 0x7f05004d
			public const int DPV_LayoutEmail = 2131034189;
			
			// aapt resource value: 0x7f050064
			public const int DPV_LayoutEvidenza = 2131034212;
			
			// aapt resource value: 0x7f050048
			public const int DPV_LayoutFax = 2131034184;
			
			// aapt resource value: 0x7f050044
			public const int DPV_LayoutTelefono = 2131034180;
			
			// aapt resource value: 0x7f05005f
			public const int DPV_Layoutapertura = 2131034207;
			
			// aapt resource value: 0x7f050057
			public const int DPV_Layoutfacebook = 2131034199;
			
			// aapt resource value: 0x7f050052
			public const int DPV_Layoutsito = 2131034194;
			
			// aapt resource value: 0x7f05005b
			public const int DPV_Layouttwitter = 2131034203;
			
			// aapt resource value: 0x7f05003a
			public const int DPV_Relmappa = 2131034170;
			
			// aapt resource value: 0x7f050047
			public const int DPV_Telefono = 2131034183;
			
			// aapt resource value: 0x7f050039
			public const int DPV_Testo = 2131034169;
			
			// aapt resource value: 0x7f05002d
			public const int DPV_Titolo = 2131034157;
			
			// aapt resource value: 0x7f050063
			public const int DPV_apertura = 2131034211;
			
			// aapt resource value: 0x7f050051
			public const int DPV_email = 2131034193;
			
			// aapt resource value: 0x7f050068
			public const int DPV_evidenza = 2131034216;
			
			// aapt resource value: 0x7f05003b
			public const int DPV_map = 2131034171;
			
			// aapt resource value: 0x7f050056
			public const int DPV_sito = 2131034198;
			
			// aapt resource value: 0x7f050026
			public const int Layoutfrag = 2131034150;
			
			// aapt resource value: 0x7f050084
			public const int Main_map = 2131034244;
			
			// aapt resource value: 0x7f050083
			public const int MapimageView1 = 2131034243;
			
			// aapt resource value: 0x7f050031
			public const int Promo_Testo = 2131034161;
			
			// aapt resource value: 0x7f050030
			public const int Promo_TitoloPromo = 2131034160;
			
			// aapt resource value: 0x7f05009e
			public const int Seg_Relmappa = 2131034270;
			
			// aapt resource value: 0x7f05009f
			public const int Seg_map = 2131034271;
			
			// aapt resource value: 0x7f05003f
			public const int SlidingDrawer = 2131034175;
			
			// aapt resource value: 0x7f05007c
			public const int accessoryImage = 2131034236;
			
			// aapt resource value: 0x7f05009c
			public const int allegafoto = 2131034268;
			
			// aapt resource value: 0x7f050069
			public const int bnclose = 2131034217;
			
			// aapt resource value: 0x7f050009
			public const int bottoni = 2131034121;
			
			// aapt resource value: 0x7f050094
			public const int btnAries = 2131034260;
			
			// aapt resource value: 0x7f05000b
			public const int btnCommercio = 2131034123;
			
			// aapt resource value: 0x7f05000a
			public const int btnComune = 2131034122;
			
			// aapt resource value: 0x7f05000c
			public const int btnMappe = 2131034124;
			
			// aapt resource value: 0x7f05008b
			public const int btnPostWall = 2131034251;
			
			// aapt resource value: 0x7f050034
			public const int btnPref = 2131034164;
			
			// aapt resource value: 0x7f05002f
			public const int btnVAI = 2131034159;
			
			// aapt resource value: 0x7f05008e
			public const int button1 = 2131034254;
			
			// aapt resource value: 0x7f05008f
			public const int button2 = 2131034255;
			
			// aapt resource value: 0x7f050090
			public const int button3 = 2131034256;
			
			// aapt resource value: 0x7f05008c
			public const int button5 = 2131034252;
			
			// aapt resource value: 0x7f050089
			public const int checkBox1 = 2131034249;
			
			// aapt resource value: 0x7f050096
			public const int cognome = 2131034262;
			
			// aapt resource value: 0x7f05002a
			public const int comTitolo = 2131034154;
			
			// aapt resource value: 0x7f050013
			public const int com_facebook_login_activity_progress_bar = 2131034131;
			
			// aapt resource value: 0x7f050012
			public const int com_facebook_picker_activity_circle = 2131034130;
			
			// aapt resource value: 0x7f050015
			public const int com_facebook_picker_checkbox = 2131034133;
			
			// aapt resource value: 0x7f050019
			public const int com_facebook_picker_checkbox_stub = 2131034137;
			
			// aapt resource value: 0x7f05001d
			public const int com_facebook_picker_divider = 2131034141;
			
			// aapt resource value: 0x7f05001c
			public const int com_facebook_picker_done_button = 2131034140;
			
			// aapt resource value: 0x7f050016
			public const int com_facebook_picker_image = 2131034134;
			
			// aapt resource value: 0x7f05001a
			public const int com_facebook_picker_list_section_header = 2131034138;
			
			// aapt resource value: 0x7f050011
			public const int com_facebook_picker_list_view = 2131034129;
			
			// aapt resource value: 0x7f050017
			public const int com_facebook_picker_profile_pic_stub = 2131034135;
			
			// aapt resource value: 0x7f050014
			public const int com_facebook_picker_row_activity_circle = 2131034132;
			
			// aapt resource value: 0x7f050018
			public const int com_facebook_picker_title = 2131034136;
			
			// aapt resource value: 0x7f05001f
			public const int com_facebook_picker_title_bar = 2131034143;
			
			// aapt resource value: 0x7f05001e
			public const int com_facebook_picker_title_bar_stub = 2131034142;
			
			// aapt resource value: 0x7f05001b
			public const int com_facebook_picker_top_bar = 2131034139;
			
			// aapt resource value: 0x7f050020
			public const int com_facebook_placepickerfragment_search_box_stub = 2131034144;
			
			// aapt resource value: 0x7f050025
			public const int com_facebook_usersettingsfragment_login_button = 2131034149;
			
			// aapt resource value: 0x7f050023
			public const int com_facebook_usersettingsfragment_logo_image = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int com_facebook_usersettingsfragment_profile_name = 2131034148;
			
			// aapt resource value: 0x7f050029
			public const int comimageView1 = 2131034153;
			
			// aapt resource value: 0x7f050040
			public const int contentLayout = 2131034176;
			
			// aapt resource value: 0x7f050098
			public const int email = 2131034264;
			
			// aapt resource value: 0x7f050087
			public const int fbtextView1 = 2131034247;
			
			// aapt resource value: 0x7f050010
			public const int fragcontainer = 2131034128;
			
			// aapt resource value: 0x7f050027
			public const int frameLayout1 = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int frl = 2131034152;
			
			// aapt resource value: 0x7f050078
			public const int gallery1 = 2131034232;
			
			// aapt resource value: 0x7f050006
			public const int hybrid = 2131034118;
			
			// aapt resource value: 0x7f050079
			public const int imageItem = 2131034233;
			
			// aapt resource value: 0x7f050007
			public const int imageView1 = 2131034119;
			
			// aapt resource value: 0x7f05000f
			public const int imageView2 = 2131034127;
			
			// aapt resource value: 0x7f050060
			public const int imageViewapertura = 2131034208;
			
			// aapt resource value: 0x7f05004e
			public const int imageViewemail = 2131034190;
			
			// aapt resource value: 0x7f050065
			public const int imageViewevidenza = 2131034213;
			
			// aapt resource value: 0x7f050058
			public const int imageViewfacebook = 2131034200;
			
			// aapt resource value: 0x7f050049
			public const int imageViewfax = 2131034185;
			
			// aapt resource value: 0x7f050053
			public const int imageViewsito = 2131034195;
			
			// aapt resource value: 0x7f050045
			public const int imageViewtelefono = 2131034181;
			
			// aapt resource value: 0x7f05005c
			public const int imageViewtwitter = 2131034204;
			
			// aapt resource value: 0x7f0500a0
			public const int inviafoto = 2131034272;
			
			// aapt resource value: 0x7f050002
			public const int large = 2131034114;
			
			// aapt resource value: 0x7f050073
			public const int layoutLista = 2131034227;
			
			// aapt resource value: 0x7f05000d
			public const int linearLayout1 = 2131034125;
			
			// aapt resource value: 0x7f050077
			public const int linearLayout2 = 2131034231;
			
			// aapt resource value: 0x7f050061
			public const int linearLayoutapertura = 2131034209;
			
			// aapt resource value: 0x7f050088
			public const int linearLayoutcheck = 2131034248;
			
			// aapt resource value: 0x7f05004f
			public const int linearLayoutemail = 2131034191;
			
			// aapt resource value: 0x7f050066
			public const int linearLayoutevidenza = 2131034214;
			
			// aapt resource value: 0x7f050059
			public const int linearLayoutfacebook = 2131034201;
			
			// aapt resource value: 0x7f05004a
			public const int linearLayoutfax = 2131034186;
			
			// aapt resource value: 0x7f050054
			public const int linearLayoutsito = 2131034196;
			
			// aapt resource value: 0x7f05005d
			public const int linearLayouttwitter = 2131034205;
			
			// aapt resource value: 0x7f05000e
			public const int listacat = 2131034126;
			
			// aapt resource value: 0x7f05007d
			public const int listanoimm = 2131034237;
			
			// aapt resource value: 0x7f050081
			public const int ln_accessoryImage = 2131034241;
			
			// aapt resource value: 0x7f05007e
			public const int ln_linearText = 2131034238;
			
			// aapt resource value: 0x7f050080
			public const int ln_sottotitolo = 2131034240;
			
			// aapt resource value: 0x7f05007f
			public const int ln_titolo = 2131034239;
			
			// aapt resource value: 0x7f050085
			public const int login_button = 2131034245;
			
			// aapt resource value: 0x7f050086
			public const int main_ui_container = 2131034246;
			
			// aapt resource value: 0x7f050095
			public const int nome = 2131034261;
			
			// aapt resource value: 0x7f050003
			public const int none = 2131034115;
			
			// aapt resource value: 0x7f050001
			public const int normal = 2131034113;
			
			// aapt resource value: 0x7f0500a1
			public const int pager = 2131034273;
			
			// aapt resource value: 0x7f050022
			public const int picker_subtitle = 2131034146;
			
			// aapt resource value: 0x7f050082
			public const int pv_bottoni = 2131034242;
			
			// aapt resource value: 0x7f05006a
			public const int pv_imageView1 = 2131034218;
			
			// aapt resource value: 0x7f050076
			public const int pv_listView1 = 2131034230;
			
			// aapt resource value: 0x7f050074
			public const int pv_ricerca = 2131034228;
			
			// aapt resource value: 0x7f05006b
			public const int pv_txtTitolo = 2131034219;
			
			// aapt resource value: 0x7f05006c
			public const int pvbottoni = 2131034220;
			
			// aapt resource value: 0x7f050072
			public const int pvbottonifake = 2131034226;
			
			// aapt resource value: 0x7f05006e
			public const int pvbtnCommercio = 2131034222;
			
			// aapt resource value: 0x7f05006d
			public const int pvbtnComune = 2131034221;
			
			// aapt resource value: 0x7f05006f
			public const int pvbtnMappe = 2131034223;
			
			// aapt resource value: 0x7f050033
			public const int relativeLayout1 = 2131034163;
			
			// aapt resource value: 0x7f050032
			public const int relativeLayout2 = 2131034162;
			
			// aapt resource value: 0x7f050071
			public const int relativeLayout3 = 2131034225;
			
			// aapt resource value: 0x7f050004
			public const int satellite = 2131034116;
			
			// aapt resource value: 0x7f05009b
			public const int scattafoto = 2131034267;
			
			// aapt resource value: 0x7f05002c
			public const int scrollView1 = 2131034156;
			
			// aapt resource value: 0x7f050021
			public const int search_box = 2131034145;
			
			// aapt resource value: 0x7f050075
			public const int search_text = 2131034229;
			
			// aapt resource value: 0x7f05009d
			public const int seg_Immagine = 2131034269;
			
			// aapt resource value: 0x7f050099
			public const int segnalazione = 2131034265;
			
			// aapt resource value: 0x7f05009a
			public const int signLinear = 2131034266;
			
			// aapt resource value: 0x7f050041
			public const int slideButton = 2131034177;
			
			// aapt resource value: 0x7f050042
			public const int slideButton2 = 2131034178;
			
			// aapt resource value: 0x7f050043
			public const int slideText = 2131034179;
			
			// aapt resource value: 0x7f050000
			public const int small = 2131034112;
			
			// aapt resource value: 0x7f050097
			public const int telefono = 2131034263;
			
			// aapt resource value: 0x7f050005
			public const int terrain = 2131034117;
			
			// aapt resource value: 0x7f05007b
			public const int textTop = 2131034235;
			
			// aapt resource value: 0x7f05008a
			public const int textView1 = 2131034250;
			
			// aapt resource value: 0x7f050037
			public const int textView2 = 2131034167;
			
			// aapt resource value: 0x7f05008d
			public const int textView3 = 2131034253;
			
			// aapt resource value: 0x7f050046
			public const int textView4 = 2131034182;
			
			// aapt resource value: 0x7f050092
			public const int textView5 = 2131034258;
			
			// aapt resource value: 0x7f050093
			public const int textView6 = 2131034259;
			
			// aapt resource value: 0x7f050062
			public const int textViewapertura = 2131034210;
			
			// aapt resource value: 0x7f050050
			public const int textViewemail = 2131034192;
			
			// aapt resource value: 0x7f050067
			public const int textViewevidenza = 2131034215;
			
			// aapt resource value: 0x7f05005a
			public const int textViewfacebook = 2131034202;
			
			// aapt resource value: 0x7f05004b
			public const int textViewfax = 2131034187;
			
			// aapt resource value: 0x7f050055
			public const int textViewsito = 2131034197;
			
			// aapt resource value: 0x7f05005e
			public const int textViewtwitter = 2131034206;
			
			// aapt resource value: 0x7f050008
			public const int txtTitolo = 2131034120;
			
			// aapt resource value: 0x7f05003c
			public const int view1 = 2131034172;
			
			// aapt resource value: 0x7f050036
			public const int view2 = 2131034166;
			
			// aapt resource value: 0x7f050070
			public const int view3 = 2131034224;
			
			// aapt resource value: 0x7f050091
			public const int vieweee = 2131034257;
			
			// aapt resource value: 0x7f05002b
			public const int webView1 = 2131034155;
			
			// aapt resource value: 0x7f05007a
			public const int widget28 = 2131034234;
			
			// aapt resource value: 0x7f0500a2
			public const int Apertura = 2131034274;
			
			// aapt resource value: 0x7f0500a3
			public const int AppInfoPager = 2131034275;
			
			// aapt resource value: 0x7f0500a5
			public const int ETcognome = 2131034277;
			
			// aapt resource value: 0x7f0500a6
			public const int ETemail = 2131034278;
			
			// aapt resource value: 0x7f0500a7
			public const int ETnome = 2131034279;
			
			// aapt resource value: 0x7f0500a8
			public const int ETsegnalazione = 2131034280;
			
			// aapt resource value: 0x7f0500a9
			public const int ETtelefono = 2131034281;
			
			// aapt resource value: 0x7f0500aa
			public const int EditText1 = 2131034282;
			
			// aapt resource value: 0x7f0500ab
			public const int Email = 2131034283;
			
			// aapt resource value: 0x7f0500ac
			public const int Fax = 2131034284;
			
			// aapt resource value: 0x7f0500ad
			public const int FragmentCategorie = 2131034285;
			
			// aapt resource value: 0x7f0500ae
			public const int ImgSendTo = 2131034286;
			
			// aapt resource value: 0x7f0500af
			public const int ImgShare = 2131034287;
			
			// aapt resource value: 0x7f0500b0
			public const int Inevidenza = 2131034288;
			
			// aapt resource value: 0x7f0500b1
			public const int MenuCategoriePopup = 2131034289;
			
			// aapt resource value: 0x7f0500b2
			public const int MenuDettaglioPopup = 2131034290;
			
			// aapt resource value: 0x7f0500b3
			public const int MenuMappePopup = 2131034291;
			
			// aapt resource value: 0x7f0500b4
			public const int PVList = 2131034292;
			
			// aapt resource value: 0x7f0500b5
			public const int Relativelayout1 = 2131034293;
			
			// aapt resource value: 0x7f0500b6
			public const int ScrollViewMain = 2131034294;
			
			// aapt resource value: 0x7f0500b7
			public const int SendButton = 2131034295;
			
			// aapt resource value: 0x7f0500b8
			public const int appbtn = 2131034296;
			
			// aapt resource value: 0x7f0500b9
			public const int bottom_firstButton = 2131034297;
			
			// aapt resource value: 0x7f0500ba
			public const int bottom_secondButton = 2131034298;
			
			// aapt resource value: 0x7f0500bb
			public const int bottom_thirdButton = 2131034299;
			
			// aapt resource value: 0x7f0500bc
			public const int box1 = 2131034300;
			
			// aapt resource value: 0x7f0500bd
			public const int boxwww = 2131034301;
			
			// aapt resource value: 0x7f0500be
			public const int btalleg = 2131034302;
			
			// aapt resource value: 0x7f0500bf
			public const int btnAltri = 2131034303;
			
			// aapt resource value: 0x7f0500c0
			public const int btnCat = 2131034304;
			
			// aapt resource value: 0x7f0500c1
			public const int btnElvavo = 2131034305;
			
			// aapt resource value: 0x7f0500c2
			public const int btnMaps = 2131034306;
			
			// aapt resource value: 0x7f0500c3
			public const int btnPiu = 2131034307;
			
			// aapt resource value: 0x7f0500c4
			public const int btnPre = 2131034308;
			
			// aapt resource value: 0x7f0500c5
			public const int btnSign = 2131034309;
			
			// aapt resource value: 0x7f0500c6
			public const int btscatta = 2131034310;
			
			// aapt resource value: 0x7f0500c7
			public const int btsendseg = 2131034311;
			
			// aapt resource value: 0x7f0500c8
			public const int content_frame = 2131034312;
			
			// aapt resource value: 0x7f0500c9
			public const int devider3 = 2131034313;
			
			// aapt resource value: 0x7f0500ca
			public const int devider4 = 2131034314;
			
			// aapt resource value: 0x7f0500cb
			public const int devider5 = 2131034315;
			
			// aapt resource value: 0x7f0500cc
			public const int deviderfax = 2131034316;
			
			// aapt resource value: 0x7f0500cd
			public const int fbsocialdevider = 2131034317;
			
			// aapt resource value: 0x7f0500ce
			public const int foto = 2131034318;
			
			// aapt resource value: 0x7f0500cf
			public const int foto_gallery = 2131034319;
			
			// aapt resource value: 0x7f0500d0
			public const int frag_segnmap = 2131034320;
			
			// aapt resource value: 0x7f0500d1
			public const int fragment = 2131034321;
			
			// aapt resource value: 0x7f0500d2
			public const int fragment_commercio = 2131034322;
			
			// aapt resource value: 0x7f0500d3
			public const int fragment_detail = 2131034323;
			
			// aapt resource value: 0x7f0500d4
			public const int handler = 2131034324;
			
			// aapt resource value: 0x7f0500d5
			public const int homepage = 2131034325;
			
			// aapt resource value: 0x7f0500d6
			public const int imgBack = 2131034326;
			
			// aapt resource value: 0x7f0500d7
			public const int imgFavorite = 2131034327;
			
			// aapt resource value: 0x7f0500d8
			public const int imgItemIcon = 2131034328;
			
			// aapt resource value: 0x7f0500d9
			public const int imgPV = 2131034329;
			
			// aapt resource value: 0x7f0500da
			public const int imgphoto = 2131034330;
			
			// aapt resource value: 0x7f0500db
			public const int imgpreview = 2131034331;
			
			// aapt resource value: 0x7f0500dc
			public const int imgtitleMappa = 2131034332;
			
			// aapt resource value: 0x7f0500dd
			public const int imgtitlePV = 2131034333;
			
			// aapt resource value: 0x7f0500de
			public const int lab_title = 2131034334;
			
			// aapt resource value: 0x7f0500df
			public const int linearLayoutTasti = 2131034335;
			
			// aapt resource value: 0x7f0500e0
			public const int listView = 2131034336;
			
			// aapt resource value: 0x7f0500e1
			public const int listView1 = 2131034337;
			
			// aapt resource value: 0x7f0500e2
			public const int list_button = 2131034338;
			
			// aapt resource value: 0x7f0500e3
			public const int logo = 2131034339;
			
			// aapt resource value: 0x7f0500e4
			public const int lstViewPV = 2131034340;
			
			// aapt resource value: 0x7f0500e5
			public const int mail = 2131034341;
			
			// aapt resource value: 0x7f0500e6
			public const int map = 2131034342;
			
			// aapt resource value: 0x7f0500e7
			public const int map_button = 2131034343;
			
			// aapt resource value: 0x7f0500e8
			public const int mapbtn = 2131034344;
			
			// aapt resource value: 0x7f0500e9
			public const int mapcontainer = 2131034345;
			
			// aapt resource value: 0x7f0500ea
			public const int mapsbtn = 2131034346;
			
			// aapt resource value: 0x7f0500eb
			public const int modify_button_commercio = 2131034347;
			
			// aapt resource value: 0x7f0500ec
			public const int panorama_button = 2131034348;
			
			// aapt resource value: 0x7f0500ed
			public const int photogallery = 2131034349;
			
			// aapt resource value: 0x7f0500ee
			public const int scroll = 2131034350;
			
			// aapt resource value: 0x7f0500ef
			public const int searchfield = 2131034351;
			
			// aapt resource value: 0x7f0500f0
			public const int slidingDrawer = 2131034352;
			
			// aapt resource value: 0x7f0500f1
			public const int testata = 2131034353;
			
			// aapt resource value: 0x7f0500f2
			public const int title_command = 2131034354;
			
			// aapt resource value: 0x7f0500f3
			public const int titolo = 2131034355;
			
			// aapt resource value: 0x7f0500f4
			public const int titolosinistra = 2131034356;
			
			// aapt resource value: 0x7f0500f5
			public const int twittersocialdevider = 2131034357;
			
			// aapt resource value: 0x7f0500f6
			public const int txtDesc = 2131034358;
			
			// aapt resource value: 0x7f0500f7
			public const int txtDetailDesc = 2131034359;
			
			// aapt resource value: 0x7f0500f8
			public const int txtDetailTitle = 2131034360;
			
			// aapt resource value: 0x7f0500f9
			public const int txtTestoDettaglio = 2131034361;
			
			// aapt resource value: 0x7f0500fa
			public const int txtTitle = 2131034362;
			
			// aapt resource value: 0x7f0500fb
			public const int txtdescrizione = 2131034363;
			
			// aapt resource value: 0x7f0500fc
			public const int txtindirizzo = 2131034364;
			
			// aapt resource value: 0x7f0500fd
			public const int txttitolo = 2131034365;
			
			// aapt resource value: 0x7f0500fe
			public const int webDettaglioComune = 2131034366;
			
			// aapt resource value: 0x7f0500ff
			public const int webPromo = 2131034367;
			
			// aapt resource value: 0x7f050100
			public const int www = 2131034368;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int Categorie_Tablet = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int CategoriePhone = 2130903041;

			// aapt resource value: 0x7f030002
			public const int com_facebook_friendpickerfragment = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int com_facebook_login_activity_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int com_facebook_picker_activity_circle_row = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int com_facebook_picker_checkbox = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int com_facebook_picker_image = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int com_facebook_picker_list_row = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int com_facebook_picker_list_section_header = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int com_facebook_picker_search_box = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int com_facebook_picker_title_bar = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int com_facebook_picker_title_bar_stub = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int com_facebook_placepickerfragment = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int com_facebook_placepickerfragment_list_row = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int com_facebook_usersettingsfragment = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int ComuneTablet = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int DettaglioComune = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int DettaglioPromo = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int DettaglioPromo_Tablet = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int DettaglioPV = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int DettaglioPVTablet = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int fotogallery = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int Frag_Commercio = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int Frag_DettaglioComune = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int Frag_Home = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int Lista = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int ListaNoImmagine = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int ListaNoImmagineBottone = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int ListaPV = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int ListaPV_Tablet = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int MappeLayout = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int newfacebook = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int OptionsMenuLayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int Preferiti = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int Preferiti_Tablet = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int PvFullscreen = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int Segnalazione = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int SegnalazioneTablet = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int Slide = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int FragmentCommercio = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int FragmentComune = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int FragmentHome = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int ListItem2 = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int ListItem3 = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int ListItemPreferiti = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int ListaComune = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int ListaComuneTab = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int ListaPVTab = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int Lista_commerciali = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int Lista_commerciali2 = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int Mappe = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int Promozioni = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int Promozioni2 = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int SottoCategoria = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int SottoCategoriaTablet = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int dettaglio = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int dettagliodxsolomappa = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int dettagliopv = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int layoutCategorie = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int layoutCategorietablet = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int layoutPromo = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int layoutPromoTablet = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int menu_opzioni = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int postreportlayout = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int segnalazione = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int slide = 2130903105;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f060033
			public const int ApplicationName = 2131099699;
			
			// aapt resource value: 0x7f060032
			public const int Hello = 2131099698;
			
			// aapt resource value: 0x7f060043
			public const int app_id = 2131099715;
			
			// aapt resource value: 0x7f060035
			public const int app_name = 2131099701;
			
			// aapt resource value: 0x7f06002d
			public const int auth_client_needs_enabling_title = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int auth_client_needs_installation_title = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int auth_client_needs_update_title = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int auth_client_play_services_err_notification_msg = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int auth_client_requested_by_msg = 2131099697;
			
			// aapt resource value: 0x7f06002c
			public const int auth_client_using_bad_version_title = 2131099692;
			
			// aapt resource value: 0x7f060036
			public const int cancelled = 2131099702;
			
			// aapt resource value: 0x7f06000f
			public const int com_facebook_choose_friends = 2131099663;
			
			// aapt resource value: 0x7f060000
			public const int com_facebook_dialogloginactivity_ok_button = 2131099648;
			
			// aapt resource value: 0x7f060013
			public const int com_facebook_internet_permission_error_message = 2131099667;
			
			// aapt resource value: 0x7f060012
			public const int com_facebook_internet_permission_error_title = 2131099666;
			
			// aapt resource value: 0x7f060011
			public const int com_facebook_loading = 2131099665;
			
			// aapt resource value: 0x7f060006
			public const int com_facebook_loginview_cancel_action = 2131099654;
			
			// aapt resource value: 0x7f060002
			public const int com_facebook_loginview_log_in_button = 2131099650;
			
			// aapt resource value: 0x7f060005
			public const int com_facebook_loginview_log_out_action = 2131099653;
			
			// aapt resource value: 0x7f060001
			public const int com_facebook_loginview_log_out_button = 2131099649;
			
			// aapt resource value: 0x7f060003
			public const int com_facebook_loginview_logged_in_as = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int com_facebook_loginview_logged_in_using_facebook = 2131099652;
			
			// aapt resource value: 0x7f060007
			public const int com_facebook_logo_content_description = 2131099655;
			
			// aapt resource value: 0x7f060010
			public const int com_facebook_nearby = 2131099664;
			
			// aapt resource value: 0x7f06000e
			public const int com_facebook_picker_done_button_text = 2131099662;
			
			// aapt resource value: 0x7f06000c
			public const int com_facebook_placepicker_subtitle_catetory_only_format = 2131099660;
			
			// aapt resource value: 0x7f06000b
			public const int com_facebook_placepicker_subtitle_format = 2131099659;
			
			// aapt resource value: 0x7f06000d
			public const int com_facebook_placepicker_subtitle_were_here_only_format = 2131099661;
			
			// aapt resource value: 0x7f060016
			public const int com_facebook_requesterror_password_changed = 2131099670;
			
			// aapt resource value: 0x7f060018
			public const int com_facebook_requesterror_permissions = 2131099672;
			
			// aapt resource value: 0x7f060017
			public const int com_facebook_requesterror_reconnect = 2131099671;
			
			// aapt resource value: 0x7f060015
			public const int com_facebook_requesterror_relogin = 2131099669;
			
			// aapt resource value: 0x7f060014
			public const int com_facebook_requesterror_web_login = 2131099668;
			
			// aapt resource value: 0x7f060008
			public const int com_facebook_usersettingsfragment_log_in_button = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int com_facebook_usersettingsfragment_logged_in = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int com_facebook_usersettingsfragment_not_logged_in = 2131099658;
			
			// aapt resource value: 0x7f06001f
			public const int common_google_play_services_enable_button = 2131099679;
			
			// aapt resource value: 0x7f06001e
			public const int common_google_play_services_enable_text = 2131099678;
			
			// aapt resource value: 0x7f06001d
			public const int common_google_play_services_enable_title = 2131099677;
			
			// aapt resource value: 0x7f06001c
			public const int common_google_play_services_install_button = 2131099676;
			
			// aapt resource value: 0x7f06001a
			public const int common_google_play_services_install_text_phone = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int common_google_play_services_install_text_tablet = 2131099675;
			
			// aapt resource value: 0x7f060019
			public const int common_google_play_services_install_title = 2131099673;
			
			// aapt resource value: 0x7f060025
			public const int common_google_play_services_invalid_account_text = 2131099685;
			
			// aapt resource value: 0x7f060024
			public const int common_google_play_services_invalid_account_title = 2131099684;
			
			// aapt resource value: 0x7f060023
			public const int common_google_play_services_network_error_text = 2131099683;
			
			// aapt resource value: 0x7f060022
			public const int common_google_play_services_network_error_title = 2131099682;
			
			// aapt resource value: 0x7f060026
			public const int common_google_play_services_unknown_issue = 2131099686;
			
			// aapt resource value: 0x7f060028
			public const int common_google_play_services_unsupported_text = 2131099688;
			
			// aapt resource value: 0x7f060027
			public const int common_google_play_services_unsupported_title = 2131099687;
			
			// aapt resource value: 0x7f060029
			public const int common_google_play_services_update_button = 2131099689;
			
			// aapt resource value: 0x7f060021
			public const int common_google_play_services_update_text = 2131099681;
			
			// aapt resource value: 0x7f060020
			public const int common_google_play_services_update_title = 2131099680;
			
			// aapt resource value: 0x7f06002a
			public const int common_signin_button_text = 2131099690;
			
			// aapt resource value: 0x7f06002b
			public const int common_signin_button_text_long = 2131099691;
			
			// aapt resource value: 0x7f06003c
			public const int error = 2131099708;
			
			// aapt resource value: 0x7f060044
			public const int exception = 2131099716;
			
			// aapt resource value: 0x7f060034
			public const int facebookLogin = 2131099700;
			
			// aapt resource value: 0x7f060039
			public const int hello_user = 2131099705;
			
			// aapt resource value: 0x7f060040
			public const int no_friends_selected = 2131099712;
			
			// aapt resource value: 0x7f060041
			public const int no_place_selected = 2131099713;
			
			// aapt resource value: 0x7f060038
			public const int ok = 2131099704;
			
			// aapt resource value: 0x7f060037
			public const int permission_not_granted = 2131099703;
			
			// aapt resource value: 0x7f06003e
			public const int photo_post = 2131099710;
			
			// aapt resource value: 0x7f060042
			public const int pick_seattle_place = 2131099714;
			
			// aapt resource value: 0x7f06003d
			public const int status_update = 2131099709;
			
			// aapt resource value: 0x7f06003a
			public const int success = 2131099706;
			
			// aapt resource value: 0x7f06003b
			public const int successfully_posted_post = 2131099707;
			
			// aapt resource value: 0x7f06003f
			public const int you_picked = 2131099711;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f090002
			public const int Theme_SplashVerticale = 2131296258;
			
			// aapt resource value: 0x7f090000
			public const int com_facebook_loginview_default_style = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int com_facebook_loginview_silver_style = 2131296257;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] GallView;
			
			// aapt resource value: { 0x7f010012,0x7f010013,0x7f010014,0x7f010015,0x7f010016,0x7f010017,0x7f010018,0x7f010019,0x7f01001a,0x7f01001b,0x7f01001c,0x7f01001d,0x7f01001e,0x7f01001f }
			public static int[] MapAttrs = new int[] {
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999};
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			// aapt resource value: { 0x7f010007 }
			public static int[] com_facebook_friend_picker_fragment = new int[] {
					2130771975};
			
			// aapt resource value: 0
			public const int com_facebook_friend_picker_fragment_multi_select = 0;
			
			// aapt resource value: { 0x7f01000c,0x7f01000d,0x7f01000e,0x7f01000f }
			public static int[] com_facebook_login_view = new int[] {
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 0
			public const int com_facebook_login_view_confirm_logout = 0;
			
			// aapt resource value: 1
			public const int com_facebook_login_view_fetch_user_info = 1;
			
			// aapt resource value: 2
			public const int com_facebook_login_view_login_text = 2;
			
			// aapt resource value: 3
			public const int com_facebook_login_view_logout_text = 3;
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006 }
			public static int[] com_facebook_picker_fragment = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974};
			
			// aapt resource value: 6
			public const int com_facebook_picker_fragment_done_button_background = 6;
			
			// aapt resource value: 4
			public const int com_facebook_picker_fragment_done_button_text = 4;
			
			// aapt resource value: 1
			public const int com_facebook_picker_fragment_extra_fields = 1;
			
			// aapt resource value: 0
			public const int com_facebook_picker_fragment_show_pictures = 0;
			
			// aapt resource value: 2
			public const int com_facebook_picker_fragment_show_title_bar = 2;
			
			// aapt resource value: 5
			public const int com_facebook_picker_fragment_title_bar_background = 5;
			
			// aapt resource value: 3
			public const int com_facebook_picker_fragment_title_text = 3;
			
			// aapt resource value: { 0x7f010008,0x7f010009,0x7f01000a,0x7f01000b }
			public static int[] com_facebook_place_picker_fragment = new int[] {
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			
			// aapt resource value: 0
			public const int com_facebook_place_picker_fragment_radius_in_meters = 0;
			
			// aapt resource value: 1
			public const int com_facebook_place_picker_fragment_results_limit = 1;
			
			// aapt resource value: 2
			public const int com_facebook_place_picker_fragment_search_text = 2;
			
			// aapt resource value: 3
			public const int com_facebook_place_picker_fragment_show_search_box = 3;
			
			// aapt resource value: { 0x7f010010,0x7f010011 }
			public static int[] com_facebook_profile_picture_view = new int[] {
					2130771984,
					2130771985};
			
			// aapt resource value: 1
			public const int com_facebook_profile_picture_view_is_cropped = 1;
			
			// aapt resource value: 0
			public const int com_facebook_profile_picture_view_preset_size = 0;

			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
