#pragma warning disable 1591

// The rest of the head's generated Resource class: the resources it ships (Resources/ and the ids the libraries
// name) and the Styleable arrays that Resource.StyleableArrays.Designer.cs fills.
namespace Pelratia.AdvancedServices.BehaviourHub.Android {
	
	
	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7f040000
			public const int accent = 2130968576;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int ApplicationIcon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arrow = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int arrow_down = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int arrow_up = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int blue_datepicker_white_border = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int button_group = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int button_selected = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int check = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int check_menu = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int circle = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int cross = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int cross_menu = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int driveravailabilitymap = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int driverbreakmap = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int driverdailyrestmap = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int driverdrive = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int driverweeklyrestmap = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int driverworkingmap = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int exclamation_mark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int exclamation_mark_menu = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int history_template = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int marker_template = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int notification_icon = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int pintwo = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int pintwo_green = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int pintwo_red = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int question_mark = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int question_mark_menu = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int selected_location_marker = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int service_busy = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int service_error = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int service_success = 2130837535;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f080000
			public const int camerapreviewresult_brightnessbar = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int camerapreviewresult_finish = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int camerapreviewresult_grayscale = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int camerapreviewresult_image = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int camerapreviewresult_rotateleft = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int camerapreviewresult_rotateright = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int camerapreviewresult_sharpnessseekbar = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int cameraview_capture = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int cameraview_exposurebar = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int cameraview_imageView = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int cameraview_radiocamera = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int cameraview_radiodocument = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int cameraview_radioflashauto = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int cameraview_radioflashoff = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int cameraview_radioflashon = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int cameraview_radiogroupflash = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int cameraview_radiogroupmodes = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int cameraview_texture = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int cropimageview_crop = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int cropimageview_croppreview = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int cropimageview_croppreviewframe = 2131230740;
			
			// aapt resource value: 0x7f080015
			public const int cropimageview_polygon = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int cropimageview_preview = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int cropimageview_sourceFrame = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int customtoast_circlelinearlayout = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int customtoast_imageview = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int customtoast_linearlayoutroot = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int customtoast_textmessage = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int markerpopup_textviewcontent = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int markerpopup_textviewheader = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int unlockdialog_edittextinput = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int unlockdialog_textviewcode = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int unlockdialog_textviewdatetime = 2131230752;
			
			// aapt resource value: 0x7f080021
			public const int waitdialog_textviewcontent = 2131230753;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int CameraPreviewResult = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int CameraView = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int CropImageView = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int CustomToast = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int MarkerPopup = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int Tabbar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Toolbar = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int UnlockDialog = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int WaitDialog = 2130903048;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f050000
			public const int ApplicationName = 2131034112;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f060000
			public const int Theme_Pelratia_Splash = 2131099648;
		}
		
		public partial class Styleable {
			
			public static int[] ActionBar;
			
			public static int[] ActionBarLayout;
			
			public static int[] ActionMenuItemView;
			
			public static int[] ActionMode;
			
			public static int[] ActivityChooserView;
			
			public static int[] AlertDialog;
			
			public static int[] AppBarLayout;
			
			public static int[] AppBarLayoutStates;
			
			public static int[] AppBarLayout_Layout;
			
			public static int[] AppCompatImageView;
			
			public static int[] AppCompatSeekBar;
			
			public static int[] AppCompatTextHelper;
			
			public static int[] AppCompatTextView;
			
			public static int[] AppCompatTheme;
			
			public static int[] AreaSeries;
			
			public static int[] Axis;
			
			public static int[] BarSeries;
			
			public static int[] BottomNavigationView;
			
			public static int[] BottomSheetBehavior_Layout;
			
			public static int[] ButtonBarLayout;
			
			public static int[] CalendarCellState;
			
			public static int[] CalendarTheme;
			
			public static int[] CardView;
			
			public static int[] CartesianAxis;
			
			public static int[] CartesianCustomAnnotation;
			
			public static int[] CartesianPlotBandAnnotation;
			
			public static int[] CartesianStrokedAnnotation;
			
			public static int[] CategoricalAxis;
			
			public static int[] CategoricalSeries;
			
			public static int[] CategoricalStrokedSeries;
			
			public static int[] ChartAnnotation;
			
			public static int[] ChartSeries;
			
			public static int[] ChartTheme;
			
			public static int[] CollapsingToolbarLayout;
			
			public static int[] CollapsingToolbarLayout_Layout;
			
			public static int[] ColorStateListItem;
			
			public static int[] CompoundButton;
			
			public static int[] CoordinatorLayout;
			
			public static int[] CoordinatorLayout_Layout;
			
			public static int[] DataBinding;
			
			public static int[] DateTimeCategoricalAxis;
			
			public static int[] DateTimeContinuousAxis;
			
			public static int[] DesignTheme;
			
			public static int[] DrawerArrowToggle;
			
			public static int[] FloatingActionButton;
			
			public static int[] FloatingActionButton_Behavior_Layout;
			
			public static int[] FontFamily;
			
			public static int[] FontFamilyFont;
			
			public static int[] ForegroundLinearLayout;
			
			public static int[] LineAxis;
			
			public static int[] LinearLayoutCompat;
			
			public static int[] LinearLayoutCompat_Layout;
			
			public static int[] ListPopupWindow;
			
			public static int[] LoadingImageView;
			
			public static int[] MapAttrs;
			
			public static int[] MediaRouteButton;
			
			public static int[] MenuGroup;
			
			public static int[] MenuItem;
			
			public static int[] MenuView;
			
			public static int[] NavigationView;
			
			public static int[] PointerLayout;
			
			public static int[] PopupWindow;
			
			public static int[] PopupWindowBackgroundState;
			
			public static int[] RadCalendarView;
			
			public static int[] RadChartViewBase;
			
			public static int[] RadScrollView;
			
			public static int[] RadScrollViewTheme;
			
			public static int[] RadSegmentedView;
			
			public static int[] RangeBarSeries;
			
			public static int[] RecycleListView;
			
			public static int[] RecyclerView;
			
			public static int[] ScrimInsetsFrameLayout;
			
			public static int[] ScrollingViewBehavior_Layout;
			
			public static int[] SearchView;
			
			public static int[] SignInButton;
			
			public static int[] SnackbarLayout;
			
			public static int[] Spinner;
			
			public static int[] SwitchCompat;
			
			public static int[] TabItem;
			
			public static int[] TabLayout;
			
			public static int[] TabWidget;
			
			public static int[] TextAppearance;
			
			public static int[] TextInputLayout;
			
			public static int[] Toolbar;
			
			public static int[] View;
			
			public static int[] ViewBackgroundHelper;
			
			public static int[] ViewStubCompat;
		}
	}
}
#pragma warning restore 1591
