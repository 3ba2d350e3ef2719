#pragma warning disable 1591

namespace Global.App
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		
		public class Array
		{
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
			
			// aapt resource value: 0x7f010000
			public const int radioSchedules = 2130771968;

			// aapt resource value: 0x7f010001
			public const int radioSchedulesFri = 2130771969;

			// aapt resource value: 0x7f010002
			public const int radioSchedulesSat = 2130771970;

			// aapt resource value: 0x7f010003
			public const int radioSchedulesSun = 2130771971;
		}
		
		public class Boolean
		{
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
			
			// aapt resource value: 0x7f020000
			public const int has_fixed_title_bar = 2130837504;

			// aapt resource value: 0x7f020001
			public const int is_tablet = 2130837505;

			// aapt resource value: 0x7f020002
			public const int isTablet = 2130837506;

			// aapt resource value: 0x7f020003
			public const int useFeatures = 2130837507;
		}
		
		public class Color
		{
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
			
			// aapt resource value: 0x7f030000
			public const int accent_color = 2130903040;

			// aapt resource value: 0x7f030001
			public const int colorAccent = 2130903041;

			// aapt resource value: 0x7f030002
			public const int colorPrimary = 2130903042;

			// aapt resource value: 0x7f030003
			public const int colorRefresh = 2130903043;

			// aapt resource value: 0x7f030004
			public const int red = 2130903044;
		}
		
		public class Drawable
		{
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
			
			// aapt resource value: 0x7f040000
			public const int book_cover = 2130968576;

			// aapt resource value: 0x7f040001
			public const int ic_pause_circle_outline_white_48dp = 2130968577;

			// aapt resource value: 0x7f040002
			public const int ic_placeholder_image = 2130968578;

			// aapt resource value: 0x7f040003
			public const int ic_play_circle_outline_white_48dp = 2130968579;

			// aapt resource value: 0x7f040004
			public const int icon = 2130968580;

			// aapt resource value: 0x7f040005
			public const int inaya276622 = 2130968581;

			// aapt resource value: 0x7f040006
			public const int logo = 2130968582;

			// aapt resource value: 0x7f040007
			public const int lorrovel_circle_thumb = 2130968583;

			// aapt resource value: 0x7f040008
			public const int lorrovel_yt_thumb = 2130968584;

			// aapt resource value: 0x7f040009
			public const int modern_pause = 2130968585;

			// aapt resource value: 0x7f04000a
			public const int modern_play = 2130968586;

			// aapt resource value: 0x7f04000b
			public const int namabayasiri = 2130968587;

			// aapt resource value: 0x7f04000c
			public const int namyakumbukumbu = 2130968588;

			// aapt resource value: 0x7f04000d
			public const int not_available = 2130968589;

			// aapt resource value: 0x7f04000e
			public const int number1 = 2130968590;

			// aapt resource value: 0x7f04000f
			public const int number4 = 2130968591;

			// aapt resource value: 0x7f040010
			public const int number4okwakampuni = 2130968592;

			// aapt resource value: 0x7f040011
			public const int tigo1 = 2130968593;

			// aapt resource value: 0x7f040012
			public const int tigo2 = 2130968594;

			// aapt resource value: 0x7f040013
			public const int tigo3 = 2130968595;

			// aapt resource value: 0x7f040014
			public const int tigo4 = 2130968596;

			// aapt resource value: 0x7f040015
			public const int tigo5 = 2130968597;

			// aapt resource value: 0x7f040016
			public const int tigo6 = 2130968598;

			// aapt resource value: 0x7f040017
			public const int tsh = 2130968599;
		}
		
		public class Font
		{
			
			static Font()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Font()
			{
			}
			
			// aapt resource value: 0x7f050000
			public const int avenir_next_regular = 2131034112;

			// aapt resource value: 0x7f050001
			public const int open_sans_light = 2131034113;

			// aapt resource value: 0x7f050002
			public const int Roboto_Regular = 2131034114;
		}
		
			public class Id
			{
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}

			// aapt resource value: 0x7f0a0007
			public const int action0 = 2131361799;

			// aapt resource value: 0x7f0a0019
			public const int actions = 2131361817;

			// aapt resource value: 0x7f0a0008
			public const int action_bar = 2131361800;

			// aapt resource value: 0x7f0a0009
			public const int action_bar_activity_content = 2131361801;

			// aapt resource value: 0x7f0a000a
			public const int action_bar_container = 2131361802;

			// aapt resource value: 0x7f0a000b
			public const int action_bar_root = 2131361803;

			// aapt resource value: 0x7f0a000c
			public const int action_bar_spinner = 2131361804;

			// aapt resource value: 0x7f0a000d
			public const int action_bar_subtitle = 2131361805;

			// aapt resource value: 0x7f0a000e
			public const int action_bar_title = 2131361806;

			// aapt resource value: 0x7f0a000f
			public const int action_container = 2131361807;

			// aapt resource value: 0x7f0a0010
			public const int action_context_bar = 2131361808;

			// aapt resource value: 0x7f0a0011
			public const int action_divider = 2131361809;

			// aapt resource value: 0x7f0a0012
			public const int action_image = 2131361810;

			// aapt resource value: 0x7f0a0013
			public const int action_menu_divider = 2131361811;

			// aapt resource value: 0x7f0a0014
			public const int action_menu_presenter = 2131361812;

			// aapt resource value: 0x7f0a0015
			public const int action_mode_bar = 2131361813;

			// aapt resource value: 0x7f0a0016
			public const int action_mode_bar_stub = 2131361814;

			// aapt resource value: 0x7f0a0017
			public const int action_mode_close_button = 2131361815;

			// aapt resource value: 0x7f0a0018
			public const int action_text = 2131361816;

			// aapt resource value: 0x7f0a001a
			public const int activity_chooser_view_content = 2131361818;

			// aapt resource value: 0x7f0a001b
			public const int adContainer = 2131361819;

			// aapt resource value: 0x7f0a001c
			public const int adCover = 2131361820;

			// aapt resource value: 0x7f0a0021
			public const int add = 2131361825;

			// aapt resource value: 0x7f0a001d
			public const int adDescription = 2131361821;

			// aapt resource value: 0x7f0a001e
			public const int adIcon = 2131361822;

			// aapt resource value: 0x7f0a0022
			public const int adjust_height = 2131361826;

			// aapt resource value: 0x7f0a0023
			public const int adjust_width = 2131361827;

			// aapt resource value: 0x7f0a001f
			public const int adProgress = 2131361823;

			// aapt resource value: 0x7f0a0020
			public const int adTitle = 2131361824;

			// aapt resource value: 0x7f0a0024
			public const int album_art = 2131361828;

			// aapt resource value: 0x7f0a0025
			public const int alertTitle = 2131361829;

			// aapt resource value: 0x7f0a0026
			public const int all = 2131361830;

			// aapt resource value: 0x7f0a0000
			public const int ALT = 2131361792;

			// aapt resource value: 0x7f0a0027
			public const int always = 2131361831;

			// aapt resource value: 0x7f0a0028
			public const int appBar = 2131361832;

			// aapt resource value: 0x7f0a0029
			public const int async = 2131361833;

			// aapt resource value: 0x7f0a002a
			public const int author = 2131361834;

			// aapt resource value: 0x7f0a002b
			public const int auto = 2131361835;

			// aapt resource value: 0x7f0a002c
			public const int back = 2131361836;

			// aapt resource value: 0x7f0a002d
			public const int barrier = 2131361837;

			// aapt resource value: 0x7f0a002e
			public const int beginning = 2131361838;

			// aapt resource value: 0x7f0a002f
			public const int blocking = 2131361839;

			// aapt resource value: 0x7f0a0030
			public const int bottom = 2131361840;

			// aapt resource value: 0x7f0a0031
			public const int btnAirtel = 2131361841;

			// aapt resource value: 0x7f0a0032
			public const int btnFacebook = 2131361842;

			// aapt resource value: 0x7f0a0033
			public const int btnGoogle = 2131361843;

			// aapt resource value: 0x7f0a0034
			public const int btnListen = 2131361844;

			// aapt resource value: 0x7f0a0035
			public const int btnMpesa = 2131361845;

			// aapt resource value: 0x7f0a0036
			public const int btnPaymentGateway = 2131361846;

			// aapt resource value: 0x7f0a0037
			public const int btnRead = 2131361847;

			// aapt resource value: 0x7f0a0038
			public const int btnRegister = 2131361848;

			// aapt resource value: 0x7f0a0039
			public const int btnRudi = 2131361849;

			// aapt resource value: 0x7f0a003a
			public const int btnShare = 2131361850;

			// aapt resource value: 0x7f0a003b
			public const int btnTigo = 2131361851;

			// aapt resource value: 0x7f0a003c
			public const int buttonPanel = 2131361852;

			// aapt resource value: 0x7f0a0040
			public const int buttonsContainer = 2131361856;

			// aapt resource value: 0x7f0a003d
			public const int button_finish = 2131361853;

			// aapt resource value: 0x7f0a003e
			public const int button_next = 2131361854;

			// aapt resource value: 0x7f0a003f
			public const int button_skip = 2131361855;

			// aapt resource value: 0x7f0a0041
			public const int cancel_action = 2131361857;

			// aapt resource value: 0x7f0a0042
			public const int center = 2131361858;

			// aapt resource value: 0x7f0a0043
			public const int centerLayout = 2131361859;

			// aapt resource value: 0x7f0a0044
			public const int center_horizontal = 2131361860;

			// aapt resource value: 0x7f0a0045
			public const int center_vertical = 2131361861;

			// aapt resource value: 0x7f0a0046
			public const int chains = 2131361862;

			// aapt resource value: 0x7f0a0047
			public const int checkbox = 2131361863;

			// aapt resource value: 0x7f0a0048
			public const int chronometer = 2131361864;

			// aapt resource value: 0x7f0a004a
			public const int clip_horizontal = 2131361866;

			// aapt resource value: 0x7f0a004b
			public const int clip_vertical = 2131361867;

			// aapt resource value: 0x7f0a004c
			public const int clock = 2131361868;

			// aapt resource value: 0x7f0a004d
			public const int close = 2131361869;

			// aapt resource value: 0x7f0a0049
			public const int cl_onboarder = 2131361865;

			// aapt resource value: 0x7f0a004e
			public const int collapseActionView = 2131361870;

			// aapt resource value: 0x7f0a004f
			public const int container = 2131361871;

			// aapt resource value: 0x7f0a0050
			public const int contentPanel = 2131361872;

			// aapt resource value: 0x7f0a0051
			public const int content_frame = 2131361873;

			// aapt resource value: 0x7f0a0052
			public const int controlsLayout = 2131361874;

			// aapt resource value: 0x7f0a0053
			public const int coordinator = 2131361875;

			// aapt resource value: 0x7f0a0054
			public const int coordinatorLayout = 2131361876;

			// aapt resource value: 0x7f0a0055
			public const int cover = 2131361877;

			// aapt resource value: 0x7f0a0056
			public const int credits = 2131361878;

			// aapt resource value: 0x7f0a0001
			public const int CTRL = 2131361793;

			// aapt resource value: 0x7f0a0057
			public const int custom = 2131361879;

			// aapt resource value: 0x7f0a0058
			public const int customPanel = 2131361880;

			// aapt resource value: 0x7f0a0059
			public const int dark = 2131361881;

			// aapt resource value: 0x7f0a005a
			public const int date = 2131361882;

			// aapt resource value: 0x7f0a005b
			public const int decor_content_parent = 2131361883;

			// aapt resource value: 0x7f0a005c
			public const int default_activity_button = 2131361884;

			// aapt resource value: 0x7f0a005d
			public const int design_bottom_sheet = 2131361885;

			// aapt resource value: 0x7f0a005e
			public const int design_menu_item_action_area = 2131361886;

			// aapt resource value: 0x7f0a005f
			public const int design_menu_item_action_area_stub = 2131361887;

			// aapt resource value: 0x7f0a0060
			public const int design_menu_item_text = 2131361888;

			// aapt resource value: 0x7f0a0061
			public const int design_navigation_view = 2131361889;

			// aapt resource value: 0x7f0a0062
			public const int dimensions = 2131361890;

			// aapt resource value: 0x7f0a0063
			public const int direct = 2131361891;

			// aapt resource value: 0x7f0a0064
			public const int disableHome = 2131361892;

			// aapt resource value: 0x7f0a0065
			public const int divider = 2131361893;

			// aapt resource value: 0x7f0a0066
			public const int drawer_layout = 2131361894;

			// aapt resource value: 0x7f0a0067
			public const int edit_query = 2131361895;

			// aapt resource value: 0x7f0a0068
			public const int end = 2131361896;

			// aapt resource value: 0x7f0a0069
			public const int end_padder = 2131361897;

			// aapt resource value: 0x7f0a006a
			public const int enterAlways = 2131361898;

			// aapt resource value: 0x7f0a006b
			public const int enterAlwaysCollapsed = 2131361899;

			// aapt resource value: 0x7f0a006c
			public const int exitUntilCollapsed = 2131361900;

			// aapt resource value: 0x7f0a006e
			public const int expanded_menu = 2131361902;

			// aapt resource value: 0x7f0a006d
			public const int expand_activities_button = 2131361901;

			// aapt resource value: 0x7f0a006f
			public const int fab = 2131361903;

			// aapt resource value: 0x7f0a0070
			public const int fill = 2131361904;

			// aapt resource value: 0x7f0a0071
			public const int fill_horizontal = 2131361905;

			// aapt resource value: 0x7f0a0072
			public const int fill_vertical = 2131361906;

			// aapt resource value: 0x7f0a0073
			public const int @fixed = 2131361907;

			// aapt resource value: 0x7f0a0074
			public const int forever = 2131361908;

			// aapt resource value: 0x7f0a0075
			public const int forward = 2131361909;

			// aapt resource value: 0x7f0a0076
			public const int forwardButton = 2131361910;

			// aapt resource value: 0x7f0a0077
			public const int frameLayout1 = 2131361911;

			// aapt resource value: 0x7f0a0002
			public const int FUNCTION = 2131361794;

			// aapt resource value: 0x7f0a0078
			public const int ghost_view = 2131361912;

			// aapt resource value: 0x7f0a0079
			public const int gone = 2131361913;

			// aapt resource value: 0x7f0a007a
			public const int gradient = 2131361914;

			// aapt resource value: 0x7f0a007b
			public const int gvReleases = 2131361915;

			// aapt resource value: 0x7f0a007c
			public const int headerView = 2131361916;

			// aapt resource value: 0x7f0a007d
			public const int header_image = 2131361917;

			// aapt resource value: 0x7f0a007e
			public const int headline = 2131361918;

			// aapt resource value: 0x7f0a007f
			public const int home = 2131361919;

			// aapt resource value: 0x7f0a0080
			public const int homeAsUp = 2131361920;

			// aapt resource value: 0x7f0a0081
			public const int icon = 2131361921;

			// aapt resource value: 0x7f0a0082
			public const int icon_group = 2131361922;

			// aapt resource value: 0x7f0a0083
			public const int icon_only = 2131361923;

			// aapt resource value: 0x7f0a0084
			public const int ifRoom = 2131361924;

			// aapt resource value: 0x7f0a0085
			public const int image = 2131361925;

			// aapt resource value: 0x7f0a0086
			public const int imageView1 = 2131361926;

			// aapt resource value: 0x7f0a0087
			public const int image_top = 2131361927;

			// aapt resource value: 0x7f0a0088
			public const int imgMore = 2131361928;

			// aapt resource value: 0x7f0a0089
			public const int indicator_circle = 2131361929;

			// aapt resource value: 0x7f0a008a
			public const int info = 2131361930;

			// aapt resource value: 0x7f0a008b
			public const int invisible = 2131361931;

			// aapt resource value: 0x7f0a008c
			public const int italic = 2131361932;

			// aapt resource value: 0x7f0a008d
			public const int item_touch_helper_previous_elevation = 2131361933;

			// aapt resource value: 0x7f0a008e
			public const int largeLabel = 2131361934;

			// aapt resource value: 0x7f0a008f
			public const int layout_buttons = 2131361935;

			// aapt resource value: 0x7f0a0090
			public const int layout_details = 2131361936;

			// aapt resource value: 0x7f0a0091
			public const int left = 2131361937;

			// aapt resource value: 0x7f0a0092
			public const int light = 2131361938;

			// aapt resource value: 0x7f0a0093
			public const int line1 = 2131361939;

			// aapt resource value: 0x7f0a0094
			public const int line3 = 2131361940;

			// aapt resource value: 0x7f0a0095
			public const int linearLayout1 = 2131361941;

			// aapt resource value: 0x7f0a0096
			public const int linearLayout2 = 2131361942;

			// aapt resource value: 0x7f0a0097
			public const int listMode = 2131361943;

			// aapt resource value: 0x7f0a0098
			public const int list_item = 2131361944;

			// aapt resource value: 0x7f0a0099
			public const int logoTitle = 2131361945;

			// aapt resource value: 0x7f0a009a
			public const int lvNews = 2131361946;

			// aapt resource value: 0x7f0a009b
			public const int mainBanner = 2131361947;

			// aapt resource value: 0x7f0a009c
			public const int masked = 2131361948;

			// aapt resource value: 0x7f0a009d
			public const int media_actions = 2131361949;

			// aapt resource value: 0x7f0a009e
			public const int menuBackground = 2131361950;

			// aapt resource value: 0x7f0a0004
			public const int MenuButton = 2131361796;

			// aapt resource value: 0x7f0a009f
			public const int menuCopyLink = 2131361951;

			// aapt resource value: 0x7f0a00a0
			public const int menuCopyLinkTv = 2131361952;

			// aapt resource value: 0x7f0a00a1
			public const int menuFind = 2131361953;

			// aapt resource value: 0x7f0a00a2
			public const int menuFindTv = 2131361954;

			// aapt resource value: 0x7f0a00a3
			public const int menuLayout = 2131361955;

			// aapt resource value: 0x7f0a00a4
			public const int menuOpenWith = 2131361956;

			// aapt resource value: 0x7f0a00a5
			public const int menuOpenWithTv = 2131361957;

			// aapt resource value: 0x7f0a00a6
			public const int menuRefresh = 2131361958;

			// aapt resource value: 0x7f0a00a7
			public const int menuRefreshTv = 2131361959;

			// aapt resource value: 0x7f0a00a8
			public const int menuShareVia = 2131361960;

			// aapt resource value: 0x7f0a00a9
			public const int menuShareViaTv = 2131361961;

			// aapt resource value: 0x7f0a00aa
			public const int message = 2131361962;

			// aapt resource value: 0x7f0a0003
			public const int META = 2131361795;

			// aapt resource value: 0x7f0a00ab
			public const int middle = 2131361963;

			// aapt resource value: 0x7f0a00ac
			public const int mini = 2131361964;

			// aapt resource value: 0x7f0a00ad
			public const int more = 2131361965;

			// aapt resource value: 0x7f0a00ae
			public const int multiply = 2131361966;

			// aapt resource value: 0x7f0a00af
			public const int native_ad_call_to_action = 2131361967;

			// aapt resource value: 0x7f0a00b0
			public const int native_ad_social_context = 2131361968;

			// aapt resource value: 0x7f0a00b1
			public const int native_ad_stars = 2131361969;

			// aapt resource value: 0x7f0a00b2
			public const int navigation_header_container = 2131361970;

			// aapt resource value: 0x7f0a00b3
			public const int nav_view = 2131361971;

			// aapt resource value: 0x7f0a00b4
			public const int never = 2131361972;

			// aapt resource value: 0x7f0a00b5
			public const int newsImage = 2131361973;

			// aapt resource value: 0x7f0a00b6
			public const int none = 2131361974;

			// aapt resource value: 0x7f0a00b7
			public const int normal = 2131361975;

			// aapt resource value: 0x7f0a00b8
			public const int notification_background = 2131361976;

			// aapt resource value: 0x7f0a00b9
			public const int notification_main_column = 2131361977;

			// aapt resource value: 0x7f0a00ba
			public const int notification_main_column_container = 2131361978;

			// aapt resource value: 0x7f0a00bb
			public const int overlay = 2131361979;

			// aapt resource value: 0x7f0a00bc
			public const int packed = 2131361980;

			// aapt resource value: 0x7f0a00bd
			public const int pager = 2131361981;

			// aapt resource value: 0x7f0a00be
			public const int parallax = 2131361982;

			// aapt resource value: 0x7f0a00bf
			public const int parent = 2131361983;

			// aapt resource value: 0x7f0a00c0
			public const int parentPanel = 2131361984;

			// aapt resource value: 0x7f0a00c1
			public const int parent_matrix = 2131361985;

			// aapt resource value: 0x7f0a00c2
			public const int pdfView = 2131361986;

			// aapt resource value: 0x7f0a00c3
			public const int percent = 2131361987;

			// aapt resource value: 0x7f0a00c4
			public const int pin = 2131361988;

			// aapt resource value: 0x7f0a00c6
			public const int playbackButton = 2131361990;

			// aapt resource value: 0x7f0a00c5
			public const int playButton = 2131361989;

			// aapt resource value: 0x7f0a00c7
			public const int progress = 2131361991;

			// aapt resource value: 0x7f0a00c8
			public const int progressBar = 2131361992;

			// aapt resource value: 0x7f0a00c9
			public const int progress_circular = 2131361993;

			// aapt resource value: 0x7f0a00ca
			public const int progress_horizontal = 2131361994;

			// aapt resource value: 0x7f0a00cb
			public const int radio = 2131361995;

			// aapt resource value: 0x7f0a00cc
			public const int recyclerView = 2131361996;

			// aapt resource value: 0x7f0a00cd
			public const int rewindButton = 2131361997;

			// aapt resource value: 0x7f0a00ce
			public const int right = 2131361998;

			// aapt resource value: 0x7f0a00cf
			public const int right_icon = 2131361999;

			// aapt resource value: 0x7f0a00d0
			public const int right_side = 2131362000;

			// aapt resource value: 0x7f0a00d1
			public const int root = 2131362001;

			// aapt resource value: 0x7f0a00d2
			public const int save_image_matrix = 2131362002;

			// aapt resource value: 0x7f0a00d3
			public const int save_non_transition_alpha = 2131362003;

			// aapt resource value: 0x7f0a00d4
			public const int save_scale_type = 2131362004;

			// aapt resource value: 0x7f0a00d5
			public const int screen = 2131362005;

			// aapt resource value: 0x7f0a00d6
			public const int scroll = 2131362006;

			// aapt resource value: 0x7f0a00da
			public const int scrollable = 2131362010;

			// aapt resource value: 0x7f0a00d7
			public const int scrollIndicatorDown = 2131362007;

			// aapt resource value: 0x7f0a00d8
			public const int scrollIndicatorUp = 2131362008;

			// aapt resource value: 0x7f0a00d9
			public const int scrollView = 2131362009;

			// aapt resource value: 0x7f0a00db
			public const int search = 2131362011;

			// aapt resource value: 0x7f0a00dc
			public const int search_badge = 2131362012;

			// aapt resource value: 0x7f0a00dd
			public const int search_bar = 2131362013;

			// aapt resource value: 0x7f0a00de
			public const int search_button = 2131362014;

			// aapt resource value: 0x7f0a00df
			public const int search_close_btn = 2131362015;

			// aapt resource value: 0x7f0a00e0
			public const int search_edit_frame = 2131362016;

			// aapt resource value: 0x7f0a00e1
			public const int search_go_btn = 2131362017;

			// aapt resource value: 0x7f0a00e2
			public const int search_mag_icon = 2131362018;

			// aapt resource value: 0x7f0a00e3
			public const int search_plate = 2131362019;

			// aapt resource value: 0x7f0a00e4
			public const int search_src_text = 2131362020;

			// aapt resource value: 0x7f0a00e5
			public const int search_voice_btn = 2131362021;

			// aapt resource value: 0x7f0a00e6
			public const int seekBar = 2131362022;

			// aapt resource value: 0x7f0a00e7
			public const int select_dialog_listview = 2131362023;

			// aapt resource value: 0x7f0a00e8
			public const int shadowLayout = 2131362024;

			// aapt resource value: 0x7f0a00e9
			public const int share = 2131362025;

			// aapt resource value: 0x7f0a0005
			public const int SHIFT = 2131361797;

			// aapt resource value: 0x7f0a00ea
			public const int shortcut = 2131362026;

			// aapt resource value: 0x7f0a00eb
			public const int showCustom = 2131362027;

			// aapt resource value: 0x7f0a00ec
			public const int showHome = 2131362028;

			// aapt resource value: 0x7f0a00ed
			public const int showTitle = 2131362029;

			// aapt resource value: 0x7f0a00ee
			public const int sliding_tabs = 2131362030;

			// aapt resource value: 0x7f0a00ef
			public const int smallLabel = 2131362031;

			// aapt resource value: 0x7f0a00f0
			public const int snackbar_action = 2131362032;

			// aapt resource value: 0x7f0a00f1
			public const int snackbar_text = 2131362033;

			// aapt resource value: 0x7f0a00f2
			public const int snap = 2131362034;

			// aapt resource value: 0x7f0a00f3
			public const int spacer = 2131362035;

			// aapt resource value: 0x7f0a00f4
			public const int split_action_bar = 2131362036;

			// aapt resource value: 0x7f0a00f5
			public const int spread = 2131362037;

			// aapt resource value: 0x7f0a00f6
			public const int spread_inside = 2131362038;

			// aapt resource value: 0x7f0a00f7
			public const int src_atop = 2131362039;

			// aapt resource value: 0x7f0a00f8
			public const int src_in = 2131362040;

			// aapt resource value: 0x7f0a00f9
			public const int src_over = 2131362041;

			// aapt resource value: 0x7f0a00fa
			public const int standard = 2131362042;

			// aapt resource value: 0x7f0a00fb
			public const int start = 2131362043;

			// aapt resource value: 0x7f0a00fc
			public const int status_bar_latest_event_content = 2131362044;

			// aapt resource value: 0x7f0a00fd
			public const int submenuarrow = 2131362045;

			// aapt resource value: 0x7f0a00fe
			public const int submit_area = 2131362046;

			// aapt resource value: 0x7f0a00ff
			public const int swipeRefresh = 2131362047;

			// aapt resource value: 0x7f0a0100
			public const int swipeRefreshLayout = 2131362048;

			// aapt resource value: 0x7f0a0006
			public const int SYM = 2131361798;

			// aapt resource value: 0x7f0a0101
			public const int tabMode = 2131362049;

			// aapt resource value: 0x7f0a0102
			public const int tag_transition_group = 2131362050;

			// aapt resource value: 0x7f0a0103
			public const int tbTitle = 2131362051;

			// aapt resource value: 0x7f0a0104
			public const int text = 2131362052;

			// aapt resource value: 0x7f0a0105
			public const int text2 = 2131362053;

			// aapt resource value: 0x7f0a010b
			public const int textinput_counter = 2131362059;

			// aapt resource value: 0x7f0a010c
			public const int textinput_error = 2131362060;

			// aapt resource value: 0x7f0a0106
			public const int textSpacerNoButtons = 2131362054;

			// aapt resource value: 0x7f0a0107
			public const int textSpacerNoTitle = 2131362055;

			// aapt resource value: 0x7f0a010d
			public const int textureView = 2131362061;

			// aapt resource value: 0x7f0a0108
			public const int textView1 = 2131362056;

			// aapt resource value: 0x7f0a0109
			public const int textView2 = 2131362057;

			// aapt resource value: 0x7f0a010e
			public const int textview_description = 2131362062;

			// aapt resource value: 0x7f0a010f
			public const int textview_title = 2131362063;

			// aapt resource value: 0x7f0a010a
			public const int text_input_password_toggle = 2131362058;

			// aapt resource value: 0x7f0a0110
			public const int thumbnail = 2131362064;

			// aapt resource value: 0x7f0a0111
			public const int time = 2131362065;

			// aapt resource value: 0x7f0a0112
			public const int time1 = 2131362066;

			// aapt resource value: 0x7f0a0113
			public const int time2 = 2131362067;

			// aapt resource value: 0x7f0a0114
			public const int timeLayout = 2131362068;

			// aapt resource value: 0x7f0a0115
			public const int title = 2131362069;

			// aapt resource value: 0x7f0a0116
			public const int titleDividerNoCustom = 2131362070;

			// aapt resource value: 0x7f0a0117
			public const int title_template = 2131362071;

			// aapt resource value: 0x7f0a0118
			public const int toolbar = 2131362072;

			// aapt resource value: 0x7f0a0119
			public const int toolbarFrame = 2131362073;

			// aapt resource value: 0x7f0a011a
			public const int toolbarLayout = 2131362074;

			// aapt resource value: 0x7f0a011b
			public const int top = 2131362075;

			// aapt resource value: 0x7f0a011c
			public const int topLayout = 2131362076;

			// aapt resource value: 0x7f0a011d
			public const int topPanel = 2131362077;

			// aapt resource value: 0x7f0a011e
			public const int touch_outside = 2131362078;

			// aapt resource value: 0x7f0a011f
			public const int transition_current_scene = 2131362079;

			// aapt resource value: 0x7f0a0120
			public const int transition_layout_save = 2131362080;

			// aapt resource value: 0x7f0a0121
			public const int transition_position = 2131362081;

			// aapt resource value: 0x7f0a0122
			public const int transition_scene_layoutid_cache = 2131362082;

			// aapt resource value: 0x7f0a0123
			public const int transition_transform = 2131362083;

			// aapt resource value: 0x7f0a0124
			public const int tvAccount = 2131362084;

			// aapt resource value: 0x7f0a0125
			public const int afya = 2131362085;

			// aapt resource value: 0x7f0a0126
			public const int tvAmount = 2131362086;

			// aapt resource value: 0x7f0a0128
			public const int tvCompetition = 2131362088;

			// aapt resource value: 0x7f0a0127
			public const int tvCompName = 2131362087;

			// aapt resource value: 0x7f0a0129
			public const int tvContact = 2131362089;

			// aapt resource value: 0x7f0a012a
			public const int tvContactUs = 2131362090;

			// aapt resource value: 0x7f0a012b
			public const int tvHadithi = 2131362091;

			// aapt resource value: 0x7f0a012c
			public const int tvHeader = 2131362092;

			// aapt resource value: 0x7f0a012d
			public const int tvLocation = 2131362093;

			// aapt resource value: 0x7f0a012e
			public const int tvMahaba = 2131362094;

			// aapt resource value: 0x7f0a012f
			public const int tvMessage = 2131362095;

			// aapt resource value: 0x7f0a0130
			public const int michezo = 2131362096;

			// aapt resource value: 0x7f0a0131
			public const int tvName = 2131362097;

			// aapt resource value: 0x7f0a0132
			public const int tvPaybill = 2131362098;

			// aapt resource value: 0x7f0a0133
			public const int tvPhone = 2131362099;

			// aapt resource value: 0x7f0a0134
			public const int tvPrice = 2131362100;

			// aapt resource value: 0x7f0a0135
			public const int tvProgress = 2131362101;

			// aapt resource value: 0x7f0a0136
			public const int tvPurchases = 2131362102;

			// aapt resource value: 0x7f0a0137
			public const int tv_show = 2131362103;

			// aapt resource value: 0x7f0a0138
			public const int tv_time = 2131362104;

			// aapt resource value: 0x7f0a0139
			public const int tvTitle = 2131362105;

			// aapt resource value: 0x7f0a013a
			public const int tvVitabu = 2131362106;

			// aapt resource value: 0x7f0a013b
			public const int txtLocation = 2131362107;

			// aapt resource value: 0x7f0a013c
			public const int txtName = 2131362108;

			// aapt resource value: 0x7f0a013d
			public const int txtPhone = 2131362109;

			// aapt resource value: 0x7f0a013e
			public const int uniform = 2131362110;

			// aapt resource value: 0x7f0a013f
			public const int up = 2131362111;

			// aapt resource value: 0x7f0a0140
			public const int url = 2131362112;

			// aapt resource value: 0x7f0a0141
			public const int useLogo = 2131362113;

			// aapt resource value: 0x7f0a0142
			public const int version = 2131362114;

			// aapt resource value: 0x7f0a0144
			public const int viewpager_onboarder = 2131362116;

			// aapt resource value: 0x7f0a0143
			public const int view_offset_helper = 2131362115;

			// aapt resource value: 0x7f0a0145
			public const int viewsContainer = 2131362117;

			// aapt resource value: 0x7f0a0146
			public const int visible = 2131362118;

			// aapt resource value: 0x7f0a0147
			public const int webLayout = 2131362119;

			// aapt resource value: 0x7f0a0148
			public const int webView = 2131362120;

			// aapt resource value: 0x7f0a0149
			public const int wide = 2131362121;

			// aapt resource value: 0x7f0a014a
			public const int withText = 2131362122;

			// aapt resource value: 0x7f0a014b
			public const int wrap = 2131362123;

			// aapt resource value: 0x7f0a014c
			public const int wrap_content = 2131362124;

			// aapt resource value: 0x7f0a014d
			public const int youtube_view = 2131362125;

			// aapt resource value: 0x7f0a014e
			public const int action_search = 2131362126;

			// aapt resource value: 0x7f0a014f
			public const int action_share = 2131362127;

			// aapt resource value: 0x7f0a0150
			public const int back_button = 2131362128;

			// aapt resource value: 0x7f0a0151
			public const int btnBack = 2131362129;

			// aapt resource value: 0x7f0a0152
			public const int btnClose = 2131362130;

			// aapt resource value: 0x7f0a0153
			public const int datetimeView = 2131362131;

			// aapt resource value: 0x7f0a0154
			public const int drawer = 2131362132;

			// aapt resource value: 0x7f0a0155
			public const int faceBack = 2131362133;

			// aapt resource value: 0x7f0a0156
			public const int header = 2131362134;

			// aapt resource value: 0x7f0a0157
			public const int header_logo = 2131362135;

			// aapt resource value: 0x7f0a0158
			public const int img_banner_ad = 2131362136;

			// aapt resource value: 0x7f0a0159
			public const int img_close = 2131362137;

			// aapt resource value: 0x7f0a015a
			public const int iv_image = 2131362138;

			// aapt resource value: 0x7f0a015b
			public const int iv_thumbnail = 2131362139;

			// aapt resource value: 0x7f0a015c
			public const int iv_youtube_overlay = 2131362140;

			// aapt resource value: 0x7f0a015d
			public const int kuhusu = 2131362141;

			// aapt resource value: 0x7f0a015e
			public const int listview = 2131362142;

			// aapt resource value: 0x7f0a015f
			public const int lvBooks = 2131362143;

			// aapt resource value: 0x7f0a0160
			public const int lvItems = 2131362144;

			// aapt resource value: 0x7f0a0161
			public const int magazetiMobile = 2131362145;

			// aapt resource value: 0x7f0a0162
			public const int main_header = 2131362146;

			// aapt resource value: 0x7f0a0163
			public const int makala = 2131362147;

			// aapt resource value: 0x7f0a0164
			public const int menu_search = 2131362148;

			// aapt resource value: 0x7f0a0165
			public const int miliki = 2131362149;

			// aapt resource value: 0x7f0a0166
			public const int native_ad_body = 2131362150;

			// aapt resource value: 0x7f0a0167
			public const int native_ad_icon = 2131362151;

			// aapt resource value: 0x7f0a0168
			public const int native_ad_media = 2131362152;

			// aapt resource value: 0x7f0a0169
			public const int native_ad_title = 2131362153;

			// aapt resource value: 0x7f0a016b
			public const int nav_music = 2131362155;

			// aapt resource value: 0x7f0a016c
			public const int nav_news = 2131362156;

			// aapt resource value: 0x7f0a016d
			public const int nav_papers = 2131362157;

			// aapt resource value: 0x7f0a016e
			public const int nav_sports = 2131362158;

			// aapt resource value: 0x7f0a016f
			public const int nav_stories = 2131362159;

			// aapt resource value: 0x7f0a0170
			public const int nav_tv = 2131362160;

			// aapt resource value: 0x7f0a0171
			public const int newsLister = 2131362161;

			// aapt resource value: 0x7f0a0172
			public const int pageTitle = 2131362162;

			// aapt resource value: 0x7f0a0173
			public const int player = 2131362163;

			// aapt resource value: 0x7f0a0174
			public const int policy = 2131362164;

			// aapt resource value: 0x7f0a0175
			public const int priceView = 2131362165;

			// aapt resource value: 0x7f0a0176
			public const int progressBar1 = 2131362166;

			// aapt resource value: 0x7f0a0177
			public const int publishDateView = 2131362167;

			// aapt resource value: 0x7f0a0178
			public const int publishNumber = 2131362168;

			// aapt resource value: 0x7f0a0179
			public const int scheduleLister = 2131362169;

			// aapt resource value: 0x7f0a017a
			public const int shindano = 2131362170;

			// aapt resource value: 0x7f0a017b
			public const int shuleMobile = 2131362171;

			// aapt resource value: 0x7f0a017c
			public const int swipe_container = 2131362172;

			// aapt resource value: 0x7f0a017d
			public const int swipeLayout = 2131362173;

			// aapt resource value: 0x7f0a017e
			public const int swipeLayoutNews = 2131362174;

			// aapt resource value: 0x7f0a017f
			public const int tab_layout = 2131362175;

			// aapt resource value: 0x7f0a0180
			public const int tabs = 2131362176;

			// aapt resource value: 0x7f0a0181
			public const int textViewCredit = 2131362177;

			// aapt resource value: 0x7f0a0182
			public const int thumbnailView = 2131362178;

			// aapt resource value: 0x7f0a0183
			public const int timePassedView = 2131362179;

			// aapt resource value: 0x7f0a0184
			public const int titleView = 2131362180;

			// aapt resource value: 0x7f0a0185
			public const int toolBar = 2131362181;

			// aapt resource value: 0x7f0a0186
			public const int tv_time_publish = 2131362182;

			// aapt resource value: 0x7f0a0187
			public const int tv_title = 2131362183;

			// aapt resource value: 0x7f0a0188
			public const int txtTitle = 2131362184;

			// aapt resource value: 0x7f0a0189
			public const int upButton = 2131362185;

			// aapt resource value: 0x7f0a018a
			public const int version_name = 2131362186;

			// aapt resource value: 0x7f0a018b
			public const int viewPager = 2131362187;

			// aapt resource value: 0x7f0a018c
			public const int webview = 2131362188;

			// aapt resource value: 0x7f0a018d
			public const int accountEmail = 2131362189;

			// aapt resource value: 0x7f0a018e
			public const int accountName = 2131362190;

			// aapt resource value: 0x7f0a018f
			public const int accountNext = 2131362191;
		}
		
		public class Integer
		{
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
			
			// aapt resource value: 0x7f0b0000
			public const int abc_config_activityDefaultDur = 2131427328;

			// aapt resource value: 0x7f0b0001
			public const int abc_config_activityShortDur = 2131427329;

			// aapt resource value: 0x7f0b0002
			public const int app_bar_elevation_anim_duration = 2131427330;

			// aapt resource value: 0x7f0b0003
			public const int books_columns = 2131427331;

			// aapt resource value: 0x7f0b0004
			public const int bottom_sheet_slide_duration = 2131427332;

			// aapt resource value: 0x7f0b0005
			public const int cancel_button_image_alpha = 2131427333;

			// aapt resource value: 0x7f0b0006
			public const int config_tooltipAnimTime = 2131427334;

			// aapt resource value: 0x7f0b0007
			public const int design_snackbar_text_max_lines = 2131427335;

			// aapt resource value: 0x7f0b0008
			public const int google_play_services_version = 2131427336;

			// aapt resource value: 0x7f0b0009
			public const int hide_password_duration = 2131427337;

			// aapt resource value: 0x7f0b000a
			public const int grid_columns = 2131427338;

			// aapt resource value: 0x7f0b000b
			public const int max_column_span = 2131427339;

			// aapt resource value: 0x7f0b000c
			public const int columns = 2131427340;

			// aapt resource value: 0x7f0b000d
			public const int FeedList = 2131427341;

			// aapt resource value: 0x7f0b000e
			public const int show_password_duration = 2131427342;

			// aapt resource value: 0x7f0b000f
			public const int status_bar_notification_info_maxnum = 2131427343;

			// aapt resource value: 0x7f0b0010
			public const int videos_per_row = 2131427344;

			// aapt resource value: 0x7f0b0011
			public const int web_content_width = 2131427345;

			// aapt resource value: 0x7f0b0012
			public const int rows = 2131427346;
		}
		
		public class Layout
		{
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
			
			// aapt resource value: 0x7f0c0000
			public const int abc_action_bar_title_item = 2131492864;

			// aapt resource value: 0x7f0c0001
			public const int abc_action_bar_up_container = 2131492865;

			// aapt resource value: 0x7f0c0002
			public const int abc_action_menu_item_layout = 2131492866;

			// aapt resource value: 0x7f0c0003
			public const int abc_action_menu_layout = 2131492867;

			// aapt resource value: 0x7f0c0004
			public const int abc_action_mode_bar = 2131492868;

			// aapt resource value: 0x7f0c0005
			public const int abc_action_mode_close_item_material = 2131492869;

			// aapt resource value: 0x7f0c0006
			public const int abc_activity_chooser_view = 2131492870;

			// aapt resource value: 0x7f0c0007
			public const int abc_activity_chooser_view_list_item = 2131492871;

			// aapt resource value: 0x7f0c0008
			public const int abc_alert_dialog_button_bar_material = 2131492872;

			// aapt resource value: 0x7f0c0009
			public const int abc_alert_dialog_material = 2131492873;

			// aapt resource value: 0x7f0c000a
			public const int abc_alert_dialog_title_material = 2131492874;

			// aapt resource value: 0x7f0c000b
			public const int abc_dialog_title_material = 2131492875;

			// aapt resource value: 0x7f0c000c
			public const int abc_expanded_menu_layout = 2131492876;

			// aapt resource value: 0x7f0c000d
			public const int abc_list_menu_item_checkbox = 2131492877;

			// aapt resource value: 0x7f0c000e
			public const int abc_list_menu_item_icon = 2131492878;

			// aapt resource value: 0x7f0c000f
			public const int abc_list_menu_item_layout = 2131492879;

			// aapt resource value: 0x7f0c0010
			public const int abc_list_menu_item_radio = 2131492880;

			// aapt resource value: 0x7f0c0011
			public const int abc_popup_menu_header_item_layout = 2131492881;

			// aapt resource value: 0x7f0c0012
			public const int abc_popup_menu_item_layout = 2131492882;

			// aapt resource value: 0x7f0c0013
			public const int abc_screen_content_include = 2131492883;

			// aapt resource value: 0x7f0c0014
			public const int abc_screen_simple = 2131492884;

			// aapt resource value: 0x7f0c0015
			public const int abc_screen_simple_overlay_action_mode = 2131492885;

			// aapt resource value: 0x7f0c0016
			public const int abc_screen_toolbar = 2131492886;

			// aapt resource value: 0x7f0c0017
			public const int abc_search_dropdown_item_icons_2line = 2131492887;

			// aapt resource value: 0x7f0c0018
			public const int abc_search_view = 2131492888;

			// aapt resource value: 0x7f0c0019
			public const int abc_select_dialog_material = 2131492889;

			// aapt resource value: 0x7f0c001a
			public const int activity_onboarder = 2131492890;

			// aapt resource value: 0x7f0c001b
			public const int activity_audio = 2131492891;

			// aapt resource value: 0x7f0c001c
			public const int activity_book = 2131492892;

			// aapt resource value: 0x7f0c001d
			public const int fragment_book = 2131492893;

			// aapt resource value: 0x7f0c001e
			public const int item_book = 2131492894;

			// aapt resource value: 0x7f0c001f
			public const int Buy = 2131492895;

			// aapt resource value: 0x7f0c0020
			public const int competition_registered_activity = 2131492896;

			// aapt resource value: 0x7f0c0021
			public const int competition_signup = 2131492897;

			// aapt resource value: 0x7f0c0022
			public const int Contact = 2131492898;

			// aapt resource value: 0x7f0c0023
			public const int design_bottom_navigation_item = 2131492899;

			// aapt resource value: 0x7f0c0024
			public const int design_bottom_sheet_dialog = 2131492900;

			// aapt resource value: 0x7f0c0025
			public const int design_layout_snackbar = 2131492901;

			// aapt resource value: 0x7f0c0026
			public const int design_layout_snackbar_include = 2131492902;

			// aapt resource value: 0x7f0c0027
			public const int design_layout_tab_icon = 2131492903;

			// aapt resource value: 0x7f0c0028
			public const int design_layout_tab_text = 2131492904;

			// aapt resource value: 0x7f0c0029
			public const int design_menu_item_action_area = 2131492905;

			// aapt resource value: 0x7f0c002a
			public const int design_navigation_item = 2131492906;

			// aapt resource value: 0x7f0c002b
			public const int design_navigation_item_header = 2131492907;

			// aapt resource value: 0x7f0c002c
			public const int design_navigation_item_separator = 2131492908;

			// aapt resource value: 0x7f0c002d
			public const int design_navigation_item_subheader = 2131492909;

			// aapt resource value: 0x7f0c002e
			public const int design_navigation_menu = 2131492910;

			// aapt resource value: 0x7f0c002f
			public const int design_navigation_menu_item = 2131492911;

			// aapt resource value: 0x7f0c0030
			public const int design_text_input_password_icon = 2131492912;

			// aapt resource value: 0x7f0c0031
			public const int template_release_category_child = 2131492913;

			// aapt resource value: 0x7f0c0032
			public const int document_activity = 2131492914;

			// aapt resource value: 0x7f0c0033
			public const int document_fragment = 2131492915;

			// aapt resource value: 0x7f0c0035
			public const int feeds_activity = 2131492917;

			// aapt resource value: 0x7f0c0034
			public const int item_feed_large = 2131492916;

			// aapt resource value: 0x7f0c0036
			public const int finest_web_view = 2131492918;

			// aapt resource value: 0x7f0c0037
			public const int item_title = 2131492919;

			// aapt resource value: 0x7f0c0038
			public const int item_onboarder = 2131492920;

			// aapt resource value: 0x7f0c0039
			public const int activity_signin = 2131492921;

			// aapt resource value: 0x7f0c003a
			public const int Main = 2131492922;

			// aapt resource value: 0x7f0c003b
			public const int main_menu = 2131492923;

			// aapt resource value: 0x7f0c003c
			public const int menus = 2131492924;

			// aapt resource value: 0x7f0c003d
			public const int navigation_header = 2131492925;

			// aapt resource value: 0x7f0c003e
			public const int Feeds = 2131492926;

			// aapt resource value: 0x7f0c003f
			public const int view_news = 2131492927;

			// aapt resource value: 0x7f0c0040
			public const int notification_action = 2131492928;

			// aapt resource value: 0x7f0c0041
			public const int notification_action_tombstone = 2131492929;

			// aapt resource value: 0x7f0c0042
			public const int notification_media_action = 2131492930;

			// aapt resource value: 0x7f0c0043
			public const int notification_media_cancel_action = 2131492931;

			// aapt resource value: 0x7f0c0044
			public const int notification_template_big_media = 2131492932;

			// aapt resource value: 0x7f0c0045
			public const int notification_template_big_media_custom = 2131492933;

			// aapt resource value: 0x7f0c0046
			public const int notification_template_big_media_narrow = 2131492934;

			// aapt resource value: 0x7f0c0047
			public const int notification_template_big_media_narrow_custom = 2131492935;

			// aapt resource value: 0x7f0c0048
			public const int notification_template_custom_big = 2131492936;

			// aapt resource value: 0x7f0c0049
			public const int notification_template_icon_group = 2131492937;

			// aapt resource value: 0x7f0c004a
			public const int notification_template_lines_media = 2131492938;

			// aapt resource value: 0x7f0c004b
			public const int notification_template_media = 2131492939;

			// aapt resource value: 0x7f0c004c
			public const int notification_template_media_custom = 2131492940;

			// aapt resource value: 0x7f0c004d
			public const int notification_template_part_chronometer = 2131492941;

			// aapt resource value: 0x7f0c004e
			public const int notification_template_part_time = 2131492942;

			// aapt resource value: 0x7f0c004f
			public const int Papers = 2131492943;

			// aapt resource value: 0x7f0c0050
			public const int Radio = 2131492944;

			// aapt resource value: 0x7f0c0051
			public const int item_radio_schedule = 2131492945;

			// aapt resource value: 0x7f0c0052
			public const int activity_read = 2131492946;

			// aapt resource value: 0x7f0c0055
			public const int activity_releases = 2131492949;

			// aapt resource value: 0x7f0c0053
			public const int release_header = 2131492947;

			// aapt resource value: 0x7f0c0054
			public const int item_release = 2131492948;

			// aapt resource value: 0x7f0c0056
			public const int AcitivyNewsList = 2131492950;

			// aapt resource value: 0x7f0c0057
			public const int select_dialog_item_material = 2131492951;

			// aapt resource value: 0x7f0c0058
			public const int select_dialog_multichoice_material = 2131492952;

			// aapt resource value: 0x7f0c0059
			public const int select_dialog_singlechoice_material = 2131492953;

			// aapt resource value: 0x7f0c005a
			public const int native_ad_unit_simple = 2131492954;

			// aapt resource value: 0x7f0c005b
			public const int support_simple_spinner_dropdown_item = 2131492955;

			// aapt resource value: 0x7f0c005c
			public const int tigo_pesa_activity = 2131492956;

			// aapt resource value: 0x7f0c005d
			public const int toolbar_content = 2131492957;

			// aapt resource value: 0x7f0c005e
			public const int tooltip = 2131492958;

			// aapt resource value: 0x7f0c0060
			public const int VideoPlayerView = 2131492960;

			// aapt resource value: 0x7f0c005f
			public const int view_new_video = 2131492959;

			// aapt resource value: 0x7f0c0061
			public const int comments_activity = 2131492961;

			// aapt resource value: 0x7f0c0062
			public const int fragment_books = 2131492962;

			// aapt resource value: 0x7f0c0063
			public const int fragment_songs_grid = 2131492963;

			// aapt resource value: 0x7f0c0064
			public const int home_fragment = 2131492964;

			// aapt resource value: 0x7f0c0065
			public const int item_featured_feed = 2131492965;

			// aapt resource value: 0x7f0c0066
			public const int item_feed = 2131492966;

			// aapt resource value: 0x7f0c0067
			public const int item_feed_ad = 2131492967;

			// aapt resource value: 0x7f0c0068
			public const int Purchases = 2131492968;

			// aapt resource value: 0x7f0c0069
			public const int song_grid_item = 2131492969;

			// aapt resource value: 0x7f0c006a
			public const int song_grid_item_widest = 2131492970;
		}
		
		public class Menu
		{
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
			
			// aapt resource value: 0x7f0d0000
			public const int menu = 2131558400;

			// aapt resource value: 0x7f0d0001
			public const int menu_read = 2131558401;

			// aapt resource value: 0x7f0d0002
			public const int search_menu = 2131558402;

			// aapt resource value: 0x7f0d0003
			public const int drawer_menu = 2131558403;
		}
		
		public class Mipmap
		{
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
			
			// aapt resource value: 0x7f060000
			public const int ic_launcher = 2131099648;
		}
		
		public class Raw
		{
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
			
			// aapt resource value: 0x7f0e0000
			public const int CountryCodes = 2131623936;
		}
		
		public class String
		{
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
			
			// aapt resource value: 0x7f0f0001
			public const int abc_action_bar_home_description = 2131689473;

			// aapt resource value: 0x7f0f0002
			public const int abc_action_bar_up_description = 2131689474;

			// aapt resource value: 0x7f0f0003
			public const int abc_action_menu_overflow_description = 2131689475;

			// aapt resource value: 0x7f0f0004
			public const int abc_action_mode_done = 2131689476;

			// aapt resource value: 0x7f0f0006
			public const int abc_activitychooserview_choose_application = 2131689478;

			// aapt resource value: 0x7f0f0005
			public const int abc_activity_chooser_view_see_all = 2131689477;

			// aapt resource value: 0x7f0f0007
			public const int abc_capital_off = 2131689479;

			// aapt resource value: 0x7f0f0008
			public const int abc_capital_on = 2131689480;

			// aapt resource value: 0x7f0f0009
			public const int abc_font_family_body_1_material = 2131689481;

			// aapt resource value: 0x7f0f000a
			public const int abc_font_family_body_2_material = 2131689482;

			// aapt resource value: 0x7f0f000b
			public const int abc_font_family_button_material = 2131689483;

			// aapt resource value: 0x7f0f000c
			public const int abc_font_family_caption_material = 2131689484;

			// aapt resource value: 0x7f0f000d
			public const int abc_font_family_display_1_material = 2131689485;

			// aapt resource value: 0x7f0f000e
			public const int abc_font_family_display_2_material = 2131689486;

			// aapt resource value: 0x7f0f000f
			public const int abc_font_family_display_3_material = 2131689487;

			// aapt resource value: 0x7f0f0010
			public const int abc_font_family_display_4_material = 2131689488;

			// aapt resource value: 0x7f0f0011
			public const int abc_font_family_headline_material = 2131689489;

			// aapt resource value: 0x7f0f0012
			public const int abc_font_family_menu_material = 2131689490;

			// aapt resource value: 0x7f0f0013
			public const int abc_font_family_subhead_material = 2131689491;

			// aapt resource value: 0x7f0f0014
			public const int abc_font_family_title_material = 2131689492;

			// aapt resource value: 0x7f0f0015
			public const int abc_search_hint = 2131689493;

			// aapt resource value: 0x7f0f0016
			public const int abc_searchview_description_clear = 2131689494;

			// aapt resource value: 0x7f0f0017
			public const int abc_searchview_description_query = 2131689495;

			// aapt resource value: 0x7f0f0018
			public const int abc_searchview_description_search = 2131689496;

			// aapt resource value: 0x7f0f0019
			public const int abc_searchview_description_submit = 2131689497;

			// aapt resource value: 0x7f0f001a
			public const int abc_searchview_description_voice = 2131689498;

			// aapt resource value: 0x7f0f001b
			public const int abc_shareactionprovider_share_with = 2131689499;

			// aapt resource value: 0x7f0f001c
			public const int abc_shareactionprovider_share_with_application = 2131689500;

			// aapt resource value: 0x7f0f001d
			public const int abc_toolbar_collapse_description = 2131689501;

			// aapt resource value: 0x7f0f001e
			public const int account = 2131689502;

			// aapt resource value: 0x7f0f0020
			public const int appbar_scrolling_view_behavior = 2131689504;

			// aapt resource value: 0x7f0f0000
			public const int ApplicationName = 2131689472;

			// aapt resource value: 0x7f0f0021
			public const int appupdater_btn_disable = 2131689505;

			// aapt resource value: 0x7f0f0022
			public const int appupdater_btn_dismiss = 2131689506;

			// aapt resource value: 0x7f0f0023
			public const int appupdater_btn_update = 2131689507;

			// aapt resource value: 0x7f0f0024
			public const int appupdater_channel = 2131689508;

			// aapt resource value: 0x7f0f0025
			public const int appupdater_channel_name = 2131689509;

			// aapt resource value: 0x7f0f0026
			public const int appupdater_update_available = 2131689510;

			// aapt resource value: 0x7f0f0027
			public const int appupdater_update_available_description_dialog = 2131689511;

			// aapt resource value: 0x7f0f0028
			public const int appupdater_update_available_description_dialog_before_release_notes = 2131689512;

			// aapt resource value: 0x7f0f0029
			public const int appupdater_update_available_description_notification = 2131689513;

			// aapt resource value: 0x7f0f002a
			public const int appupdater_update_available_description_snackbar = 2131689514;

			// aapt resource value: 0x7f0f002b
			public const int appupdater_update_not_available = 2131689515;

			// aapt resource value: 0x7f0f002c
			public const int appupdater_update_not_available_description = 2131689516;

			// aapt resource value: 0x7f0f001f
			public const int app_name = 2131689503;

			// aapt resource value: 0x7f0f002d
			public const int books = 2131689517;

			// aapt resource value: 0x7f0f002e
			public const int bottom_sheet_behavior = 2131689518;

			// aapt resource value: 0x7f0f002f
			public const int button_finish = 2131689519;

			// aapt resource value: 0x7f0f0030
			public const int button_next = 2131689520;

			// aapt resource value: 0x7f0f0031
			public const int button_skip = 2131689521;

			// aapt resource value: 0x7f0f0032
			public const int cancel = 2131689522;

			// aapt resource value: 0x7f0f0033
			public const int change_country = 2131689523;

			// aapt resource value: 0x7f0f0034
			public const int character_counter_pattern = 2131689524;

			// aapt resource value: 0x7f0f0035
			public const int choose_contact_option = 2131689525;

			// aapt resource value: 0x7f0f0036
			public const int common_google_play_services_enable_button = 2131689526;

			// aapt resource value: 0x7f0f0037
			public const int common_google_play_services_enable_text = 2131689527;

			// aapt resource value: 0x7f0f0038
			public const int common_google_play_services_enable_title = 2131689528;

			// aapt resource value: 0x7f0f0039
			public const int common_google_play_services_install_button = 2131689529;

			// aapt resource value: 0x7f0f003a
			public const int common_google_play_services_install_text = 2131689530;

			// aapt resource value: 0x7f0f003b
			public const int common_google_play_services_install_title = 2131689531;

			// aapt resource value: 0x7f0f003c
			public const int common_google_play_services_notification_ticker = 2131689532;

			// aapt resource value: 0x7f0f003d
			public const int common_google_play_services_unknown_issue = 2131689533;

			// aapt resource value: 0x7f0f003e
			public const int common_google_play_services_unsupported_text = 2131689534;

			// aapt resource value: 0x7f0f003f
			public const int common_google_play_services_update_button = 2131689535;

			// aapt resource value: 0x7f0f0040
			public const int common_google_play_services_update_text = 2131689536;

			// aapt resource value: 0x7f0f0041
			public const int common_google_play_services_update_title = 2131689537;

			// aapt resource value: 0x7f0f0042
			public const int common_google_play_services_updating_text = 2131689538;

			// aapt resource value: 0x7f0f0043
			public const int common_google_play_services_wear_update_text = 2131689539;

			// aapt resource value: 0x7f0f0044
			public const int common_open_on_phone = 2131689540;

			// aapt resource value: 0x7f0f0045
			public const int common_signin_button_text = 2131689541;

			// aapt resource value: 0x7f0f0046
			public const int common_signin_button_text_long = 2131689542;

			// aapt resource value: 0x7f0f0047
			public const int copied_to_clipboard = 2131689543;

			// aapt resource value: 0x7f0f0048
			public const int copy_link = 2131689544;

			// aapt resource value: 0x7f0f0049
			public const int create_account = 2131689545;

			// aapt resource value: 0x7f0f004a
			public const int date_day_before_yesterday = 2131689546;

			// aapt resource value: 0x7f0f004b
			public const int default_web_client_id = 2131689547;

			// aapt resource value: 0x7f0f004c
			public const int define_appupdater = 2131689548;

			// aapt resource value: 0x7f0f004d
			public const int facebook_account = 2131689549;

			// aapt resource value: 0x7f0f004e
			public const int facebook_app_id = 2131689550;

			// aapt resource value: 0x7f0f004f
			public const int fb_login_protocol_scheme = 2131689551;

			// aapt resource value: 0x7f0f0050
			public const int fcm_fallback_notification_channel_label = 2131689552;

			// aapt resource value: 0x7f0f0051
			public const int find = 2131689553;

			// aapt resource value: 0x7f0f0052
			public const int firebase_database_url = 2131689554;

			// aapt resource value: 0x7f0f0053
			public const int forgot_password = 2131689555;

			// aapt resource value: 0x7f0f0054
			public const int gcm_defaultSenderId = 2131689556;

			// aapt resource value: 0x7f0f0055
			public const int google_account = 2131689557;

			// aapt resource value: 0x7f0f0056
			public const int google_api_key = 2131689558;

			// aapt resource value: 0x7f0f0057
			public const int google_app_id = 2131689559;

			// aapt resource value: 0x7f0f0058
			public const int google_crash_reporting_api_key = 2131689560;

			// aapt resource value: 0x7f0f0059
			public const int google_storage_bucket = 2131689561;

			// aapt resource value: 0x7f0f005a
			public const int home = 2131689562;

			// aapt resource value: 0x7f0f005b
			public const int library_appupdater_author = 2131689563;

			// aapt resource value: 0x7f0f005c
			public const int library_appupdater_authorWebsite = 2131689564;

			// aapt resource value: 0x7f0f005d
			public const int library_appupdater_isOpenSource = 2131689565;

			// aapt resource value: 0x7f0f005e
			public const int library_appupdater_libraryDescription = 2131689566;

			// aapt resource value: 0x7f0f005f
			public const int library_appupdater_libraryName = 2131689567;

			// aapt resource value: 0x7f0f0060
			public const int library_appupdater_libraryWebsite = 2131689568;

			// aapt resource value: 0x7f0f0061
			public const int library_appupdater_licenseId = 2131689569;

			// aapt resource value: 0x7f0f0062
			public const int library_appupdater_repositoryLink = 2131689570;

			// aapt resource value: 0x7f0f0063
			public const int login = 2131689571;

			// aapt resource value: 0x7f0f0064
			public const int news = 2131689572;

			// aapt resource value: 0x7f0f0065
			public const int newspapers = 2131689573;

			// aapt resource value: 0x7f0f0066
			public const int open_with = 2131689574;

			// aapt resource value: 0x7f0f0067
			public const int password_toggle_content_description = 2131689575;

			// aapt resource value: 0x7f0f0068
			public const int path_password_eye = 2131689576;

			// aapt resource value: 0x7f0f0069
			public const int path_password_eye_mask_strike_through = 2131689577;

			// aapt resource value: 0x7f0f006a
			public const int path_password_eye_mask_visible = 2131689578;

			// aapt resource value: 0x7f0f006b
			public const int path_password_strike_through = 2131689579;

			// aapt resource value: 0x7f0f006c
			public const int proceed = 2131689580;

			// aapt resource value: 0x7f0f006d
			public const int readArticle = 2131689581;

			// aapt resource value: 0x7f0f006e
			public const int refresh = 2131689582;

			// aapt resource value: 0x7f0f006f
			public const int s1 = 2131689583;

			// aapt resource value: 0x7f0f0070
			public const int s2 = 2131689584;

			// aapt resource value: 0x7f0f0071
			public const int s3 = 2131689585;

			// aapt resource value: 0x7f0f0072
			public const int s4 = 2131689586;

			// aapt resource value: 0x7f0f0073
			public const int s5 = 2131689587;

			// aapt resource value: 0x7f0f0074
			public const int s6 = 2131689588;

			// aapt resource value: 0x7f0f0075
			public const int search = 2131689589;

			// aapt resource value: 0x7f0f0076
			public const int search_menu_title = 2131689590;

			// aapt resource value: 0x7f0f0078
			public const int selector_alert = 2131689592;

			// aapt resource value: 0x7f0f0079
			public const int selector_alert_title = 2131689593;

			// aapt resource value: 0x7f0f0077
			public const int select_language = 2131689591;

			// aapt resource value: 0x7f0f007a
			public const int share_via = 2131689594;

			// aapt resource value: 0x7f0f007b
			public const int status_bar_notification_info_overflow = 2131689595;

			// aapt resource value: 0x7f0f007c
			public const int stories = 2131689596;

			// aapt resource value: 0x7f0f007d
			public const int date_today = 2131689597;

			// aapt resource value: 0x7f0f007e
			public const int twitter_account = 2131689598;

			// aapt resource value: 0x7f0f007f
			public const int videos = 2131689599;

			// aapt resource value: 0x7f0f0080
			public const int viewInBrowser = 2131689600;

			// aapt resource value: 0x7f0f0081
			public const int welcome = 2131689601;

			// aapt resource value: 0x7f0f0082
			public const int date_yesterday = 2131689602;

			// aapt resource value: 0x7f0f0083
			public const int about = 2131689603;

			// aapt resource value: 0x7f0f0084
			public const int account_number = 2131689604;

			// aapt resource value: 0x7f0f0085
			public const int amount = 2131689605;

			// aapt resource value: 0x7f0f0086
			public const int back = 2131689606;

			// aapt resource value: 0x7f0f0087
			public const int close = 2131689607;

			// aapt resource value: 0x7f0f0088
			public const int competition = 2131689608;

			// aapt resource value: 0x7f0f0089
			public const int contact_about = 2131689609;

			// aapt resource value: 0x7f0f008a
			public const int contact_details = 2131689610;

			// aapt resource value: 0x7f0f008b
			public const int forward = 2131689611;

			// aapt resource value: 0x7f0f008c
			public const int health = 2131689612;

			// aapt resource value: 0x7f0f008d
			public const int listen = 2131689613;

			// aapt resource value: 0x7f0f008e
			public const int magazeti_mobile = 2131689614;

			// aapt resource value: 0x7f0f008f
			public const int msg_dialog_button_cancel = 2131689615;

			// aapt resource value: 0x7f0f0090
			public const int msg_title_contact = 2131689616;

			// aapt resource value: 0x7f0f0091
			public const int my_purchases = 2131689617;

			// aapt resource value: 0x7f0f0093
			public const int nav_music = 2131689619;

			// aapt resource value: 0x7f0f0094
			public const int nav_news = 2131689620;

			// aapt resource value: 0x7f0f0095
			public const int nav_papers = 2131689621;

			// aapt resource value: 0x7f0f0096
			public const int nav_stories = 2131689622;

			// aapt resource value: 0x7f0f0097
			public const int nav_tv = 2131689623;

			// aapt resource value: 0x7f0f0098
			public const int open_menu = 2131689624;

			// aapt resource value: 0x7f0f0099
			public const int pay_airtel = 2131689625;

			// aapt resource value: 0x7f0f009a
			public const int pay_gateway = 2131689626;

			// aapt resource value: 0x7f0f009b
			public const int pay_mpesa = 2131689627;

			// aapt resource value: 0x7f0f009c
			public const int pay_tigo = 2131689628;

			// aapt resource value: 0x7f0f009d
			public const int play = 2131689629;

			// aapt resource value: 0x7f0f009e
			public const int preparing_payment = 2131689630;

			// aapt resource value: 0x7f0f009f
			public const int read = 2131689631;

			// aapt resource value: 0x7f0f00a0
			public const int rewind = 2131689632;

			// aapt resource value: 0x7f0f00a1
			public const int romance = 2131689633;

			// aapt resource value: 0x7f0f00a2
			public const int share = 2131689634;

			// aapt resource value: 0x7f0f00a3
			public const int shule_mobile = 2131689635;

			// aapt resource value: 0x7f0f00a4
			public const int sign_in_google = 2131689636;

			// aapt resource value: 0x7f0f00a5
			public const int signing_in = 2131689637;

			// aapt resource value: 0x7f0f00a6
			public const int sports = 2131689638;
		}
		
		public class Style
		{
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
			
			// aapt resource value: 0x7f100000
			public const int AlertDialogTheme = 2131755008;

			// aapt resource value: 0x7f100001
			public const int GlbAlertDialogTheme = 2131755009;

			// aapt resource value: 0x7f100002
			public const int MaterialTheme = 2131755010;

			// aapt resource value: 0x7f100003
			public const int Theme_Splash = 2131755011;
		}
	}
}
#pragma warning restore 1591
