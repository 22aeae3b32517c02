#pragma warning disable 1591

namespace CaltaTro.eCOA.Droid {
	
	
	/// <summary>
	///  Классы автоматического сопоставления с элементами XML.
	///  AUTO-GENERATED CLASS - DO NOT EDIT
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource 
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() 
		{
			global::AppDynamics.Agent.Droid.Resource.String.library_name = global::CaltaTro.eCOA.Droid.Resource.String.library_name;
			global::PCLStorage.Resource.String.ApplicationName = global::CaltaTro.eCOA.Droid.Resource.String.ApplicationName;
			global::PCLStorage.Resource.String.Hello = global::CaltaTro.eCOA.Droid.Resource.String.Hello;
			global::SQLite.Net.Platform.XamarinAndroid.Resource.String.ApplicationName = global::CaltaTro.eCOA.Droid.Resource.String.ApplicationName;
			global::SQLite.Net.Platform.XamarinAndroid.Resource.String.Hello = global::CaltaTro.eCOA.Droid.Resource.String.Hello;
			global::SQLite.Net.Platform.XamarinAndroidN.Resource.String.ApplicationName = global::CaltaTro.eCOA.Droid.Resource.String.ApplicationName;
			global::SQLite.Net.Platform.XamarinAndroidN.Resource.String.Hello = global::CaltaTro.eCOA.Droid.Resource.String.Hello;
		}
		
		public class Attribute
		{
			
			public const int alpha = 2130771977;
			
			public const int coordinatorLayoutStyle = 2130771968;
			
			public const int font = 2130771985;
			
			public const int fontProviderAuthority = 2130771978;
			
			public const int fontProviderCerts = 2130771981;
			
			public const int fontProviderFetchStrategy = 2130771982;
			
			public const int fontProviderFetchTimeout = 2130771983;
			
			public const int fontProviderPackage = 2130771979;
			
			public const int fontProviderQuery = 2130771980;
			
			public const int fontStyle = 2130771984;
			
			public const int fontVariationSettings = 2130771987;
			
			public const int fontWeight = 2130771986;
			
			public const int keylines = 2130771969;
			
			public const int layout_anchor = 2130771972;
			
			public const int layout_anchorGravity = 2130771974;
			
			public const int layout_behavior = 2130771971;
			
			public const int layout_dodgeInsetEdges = 2130771976;
			
			public const int layout_insetEdge = 2130771975;
			
			public const int layout_keyline = 2130771973;
			
			public const int statusBarBackground = 2130771970;
			
			public const int ttcIndex = 2130771988;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			public const int black = 2131165211;
			
			public const int blueygreyyprime = 2131165203;
			
			public const int darkblueyprime = 2131165191;
			
			public const int darkerblueyprime = 2131165192;
			
			public const int darkestgrayyprime = 2131165204;
			
			public const int darkgrayblueyprime = 2131165195;
			
			public const int darkgrayyprime = 2131165202;
			
			public const int darkskybluethreebrush = 2131165207;
			
			public const int darkskyblueyprime = 2131165193;
			
			public const int darkwhiteyprime = 2131165205;
			
			public const int grayblueyprime = 2131165198;
			
			public const int lightgoldyprime = 2131165194;
			
			public const int lightgray2yprime = 2131165206;
			
			public const int lightgrayyprime = 2131165200;
			
			public const int mediumgrayyprime = 2131165199;
			
			public const int mediumlightgrayyprime = 2131165201;
			
			public const int midbluebrush = 2131165208;
			
			public const int notification_action_color_filter = 2131165187;
			
			public const int notification_icon_bg_color = 2131165188;
			
			public const int notification_material_background_media_default_color = 2131165184;
			
			public const int primary_text_default_material_dark = 2131165185;
			
			public const int redyprime = 2131165210;
			
			public const int ripple_material_light = 2131165189;
			
			public const int sapgreenyprime = 2131165197;
			
			public const int secondary_text_default_material_dark = 2131165186;
			
			public const int secondary_text_default_material_light = 2131165190;
			
			public const int slateyprime = 2131165196;
			
			public const int windowtransparent = 2131165209;
			
			public const int BlackHorseColor = 2131165212;
			
			public const int CaltaTroWhite = 2131165213;
			
			public const int Red = 2131165214;
			
			public const int actionButton_LightButtonLabel = 2131165215;
			
			public const int borderDarkLight = 2131165216;
			
			public const int bright_blue = 2131165217;
			
			public const int charcoalgrey = 2131165218;
			
			public const int cyan = 2131165219;
			
			public const int cyan_blue = 2131165220;
			
			public const int drawing_chart_background = 2131165221;
			
			public const int eCOA_AccentBlue = 2131165222;
			
			public const int error = 2131165223;
			
			public const int freetext_textarea_input_text = 2131165224;
			
			public const int grey = 2131165225;
			
			public const int mdGreen = 2131165226;
			
			public const int mdPurple = 2131165227;
			
			public const int numericalpaddisabledbutton = 2131165228;
			
			public const int radio_button_choice_text = 2131165229;
			
			public const int siteBasedFontColor = 2131165230;
			
			public const int text_color_gray = 2131165231;
			
			public const int voice_blue = 2131165232;
			
			public const int white = 2131165233;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			public const int compat_button_inset_horizontal_material = 2131230728;
			
			public const int compat_button_inset_vertical_material = 2131230729;
			
			public const int compat_button_padding_horizontal_material = 2131230730;
			
			public const int compat_button_padding_vertical_material = 2131230731;
			
			public const int compat_control_corner_material = 2131230732;
			
			public const int compat_notification_large_icon_max_height = 2131230733;
			
			public const int compat_notification_large_icon_max_width = 2131230734;
			
			public const int notification_action_icon_size = 2131230735;
			
			public const int notification_action_text_size = 2131230736;
			
			public const int notification_big_circle_margin = 2131230737;
			
			public const int notification_content_margin_start = 2131230725;
			
			public const int notification_large_icon_height = 2131230738;
			
			public const int notification_large_icon_width = 2131230739;
			
			public const int notification_main_column_padding_top = 2131230726;
			
			public const int notification_media_narrow_margin = 2131230727;
			
			public const int notification_right_icon_size = 2131230740;
			
			public const int notification_right_side_padding_top = 2131230724;
			
			public const int notification_small_icon_background_padding = 2131230741;
			
			public const int notification_small_icon_size_as_large = 2131230742;
			
			public const int notification_subtext_size = 2131230743;
			
			public const int notification_top_pad = 2131230744;
			
			public const int notification_top_pad_large_text = 2131230745;
			
			public const int subtitle_corner_radius = 2131230720;
			
			public const int subtitle_outline_width = 2131230721;
			
			public const int subtitle_shadow_offset = 2131230722;
			
			public const int subtitle_shadow_radius = 2131230723;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			public const int BadgeBackground = 2130837504;
			
			public const int BadgeIconButtonControl = 2130837505;
			
			public const int BadgeIconControl = 2130837506;
			
			public const int BadgeShape = 2130837507;
			
			public const int BlueButton = 2130837508;
			
			public const int DarkBlueGradient = 2130837509;
			
			public const int DarkBlueGradientTop = 2130837510;
			
			public const int DarkGrayBlueBorder = 2130837511;
			
			public const int DarkGrayBlueBorderBottom = 2130837512;
			
			public const int DarkGrayBlueBorderRight = 2130837513;
			
			public const int DarkGrayBlueBorderSquare = 2130837514;
			
			public const int DarkGrayGradient = 2130837515;
			
			public const int DarkSkyBlueButton = 2130837516;
			
			public const int DarkSkyBlueButton_Default = 2130837517;
			
			public const int DarkSkyBlueButton_Disabled = 2130837518;
			
			public const int DarkSkyBlueGradientBottom = 2130837519;
			
			public const int DiaryButtonDisabledBg = 2130837520;
			
			public const int DiaryButtonEnabledBg = 2130837521;
			
			public const int GhostButton = 2130837522;
			
			public const int Icon = 2130837523;
			
			public const int LeftQuestionnaireSummaryLine = 2130837524;
			
			public const int LightBlueGradient = 2130837525;
			
			public const int LightBlueGradientBordered = 2130837526;
			
			public const int LightGrayGradient = 2130837527;
			
			public const int LightGrayGradientBordered = 2130837528;
			
			public const int MainGradient = 2130837529;
			
			public const int notification_action_background = 2130837530;
			
			public const int notification_bg = 2130837531;
			
			public const int notification_bg_low = 2130837532;
			
			public const int notification_bg_low_normal = 2130837533;
			
			public const int notification_bg_low_pressed = 2130837534;
			
			public const int notification_bg_normal = 2130837535;
			
			public const int notification_bg_normal_pressed = 2130837536;
			
			public const int notification_icon_background = 2130837537;
			
			public const int notification_template_icon_bg = 2130837552;
			
			public const int notification_template_icon_low_bg = 2130837553;
			
			public const int notification_tile_bg = 2130837538;
			
			public const int notify_panel_notification_icon_bg = 2130837539;
			
			public const int RoundedDarkGrayBlueBorder = 2130837540;
			
			public const int RoundedGradientBlueCircle = 2130837541;
			
			public const int RoundedGradientBlueCircle60 = 2130837542;
			
			public const int ShadowButton = 2130837543;
			
			public const int Splash = 2130837544;
			
			public const int TopLeftQuestionnaireSummaryTitle = 2130837545;
			
			public const int TopRightQuestionnaireSummaryTitle = 2130837546;
			
			public const int VerticalProgressBar = 2130837547;
			
			public const int WhiteDropshadow = 2130837548;
			
			public const int WhiteGradient = 2130837549;
			
			public const int CaltaTro = 2130837550;
			
			public const int caltatro_eCOA = 2130837551;
			
			public const int Anorexiad_Assessment_Grid = 2130837554;
			
			public const int Anorexiad_Assessment_Grid_Content = 2130837555;
			
			public const int Anorexiad_Assessment_Grid_Headers = 2130837556;
			
			public const int BackgroundSelectedChoice = 2130837557;
			
			public const int LaunchIcon = 2130837558;
			
			public const int OutlineBorder = 2130837559;
			
			public const int SolidBorderQuestionBlue = 2130837560;
			
			public const int SolidBorderQuestionSite = 2130837561;
			
			public const int borderedbuttonpressed = 2130837562;
			
			public const int box_selector_background_selected = 2130837563;
			
			public const int box_selector_background_unselected = 2130837564;
			
			public const int box_selector_box_selected = 2130837565;
			
			public const int box_selector_box_unselected = 2130837566;
			
			public const int box_selector_list_selected = 2130837567;
			
			public const int box_selector_list_unselected = 2130837568;
			
			public const int buttonNumericPad = 2130837569;
			
			public const int button_selected_rtl = 2130837570;
			
			public const int checkbox_background = 2130837571;
			
			public const int iconbuttonpressed = 2130837572;
			
			public const int icongrey = 2130837573;
			
			public const int lex_purple = 2130837574;
			
			public const int nrsButtonActive = 2130837575;
			
			public const int nrsButtonStandard = 2130837576;
			
			public const int radiobuttongroup_selected = 2130837577;
			
			public const int radiobuttongroup_selector = 2130837578;
			
			public const int surveycontrolbackground = 2130837579;
			
			public const int surveycontrolbackgroundselected = 2130837580;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			public const int AboutButton = 2131362216;
			
			public const int AboutPageHeader = 2131361825;
			
			public const int AboutScroll = 2131361823;
			
			public const int ActionButton = 2131362223;
			
			public const int ActionProgressBar = 2131362222;
			
			public const int ActivateCareGiverForms = 2131362163;
			
			public const int ActivateFormsContainer = 2131362162;
			
			public const int ActivatePatientVisitError = 2131361844;
			
			public const int ActivateSubjectForms = 2131361845;
			
			public const int ActivateVisitButton = 2131362215;
			
			public const int ActivateVisitsListView = 2131361843;
			
			public const int ActualProgressBar = 2131362231;
			
			public const int ActualProgressBarContainer = 2131362229;
			
			public const int AdaptestChoiceListItemContainer = 2131361847;
			
			public const int AdaptestChoiceListItemText = 2131361848;
			
			public const int AddCareGiverInstructions = 2131361856;
			
			public const int AddEditScroll = 2131361860;
			
			public const int AddSubjectHeaderText = 2131361858;
			
			public const int AdminInnerLayout = 2131361865;
			
			public const int AdminMenuHeaderText = 2131361864;
			
			public const int AdminPin = 2131361871;
			
			public const int AllDigitDisplay = 2131362084;
			
			public const int AppEnvironmentLabel = 2131361923;
			
			public const int AppEnvironmentText = 2131361922;
			
			public const int ApplicationConfigurationInstructions = 2131361874;
			
			public const int ApplicationVersion = 2131361961;
			
			public const int AssetTagInput = 2131361917;
			
			public const int AssetTagLabel = 2131361921;
			
			public const int AssetTagText = 2131361920;
			
			public const int AssignSiteButton = 2131361877;
			
			public const int AssociatedPatientListItem = 2131362210;
			
			public const int AvailableAlarmsContainerWrapper = 2131362000;
			
			public const int AvailableCareGiversContainerWrapper = 2131361996;
			
			public const int AvailableCareGiversListView = 2131362173;
			
			public const int AvailableSitesContainerWrapper = 2131361875;
			
			public const int AvailableSubjectsContainerWrapper = 2131362260;
			
			public const int BackButton = 2131362286;
			
			public const int BadgeIcon = 2131362295;
			
			public const int BatteryLevel = 2131361836;
			
			public const int BatteryLevelTitle = 2131361835;
			
			public const int BottomLayout = 2131362250;
			
			public const int BottomTextContainer = 2131362016;
			
			public const int ButtonLabel = 2131362293;
			
			public const int CalculatedCompliance = 2131362243;
			
			public const int CalculatedMeanScore = 2131362241;
			
			public const int CalculatedScoreCalculationName = 2131361879;
			
			public const int CalculatedScoreDate = 2131361880;
			
			public const int CalculatedScoreDetailsClick = 2131361881;
			
			public const int CalculatedScoreScore = 2131361884;
			
			public const int CalculatedScoreTitle = 2131361883;
			
			public const int CalculatedScoreVisit = 2131361878;
			
			public const int CalculatedScoresContainer = 2131362267;
			
			public const int CalculatedScoresDetail = 2131361882;
			
			public const int CalculatedScoresListView = 2131362268;
			
			public const int CalculatedStatusText = 2131362244;
			
			public const int Cancel = 2131361911;
			
			public const int CareGiverTypesContainerWrapper = 2131361854;
			
			public const int CareGiverTypesListView = 2131361855;
			
			public const int CareGiversListView = 2131361997;
			
			public const int ChangePatientStatus = 2131361862;
			
			public const int CloseVisit = 2131362041;
			
			public const int CompletedDiariesContainer = 2131361889;
			
			public const int CompletedDiariesContainerWrapper = 2131362144;
			
			public const int CompletedDiariesListView = 2131361888;
			
			public const int CompletedDiariesTitle = 2131361885;
			
			public const int CompletedDiaryName = 2131361886;
			
			public const int CompletedFormsContainer = 2131362038;
			
			public const int CompletedFormsValue = 2131362040;
			
			public const int ComplianceText = 2131362242;
			
			public const int ConfigModeNote = 2131361873;
			
			public const int ConfigurationLogo = 2131361914;
			
			public const int ConfirmButton = 2131361839;
			
			public const int ConfirmPinNumericPad = 2131362278;
			
			public const int ConfirmationSaveAndContinueButton = 2131361898;
			
			public const int ConfirmationSaveAndExitButton = 2131361899;
			
			public const int ConfirmationSaveButton = 2131361897;
			
			public const int ConfirmationScreenText = 2131361896;
			
			public const int ConnectScreen = 2131362219;
			
			public const int ConnectionStatus = 2131361834;
			
			public const int ConnectionStatusTitle = 2131361833;
			
			public const int Copyright = 2131362280;
			
			public const int CreateCareGiver = 2131361998;
			
			public const int CreateNewSubject = 2131362019;
			
			public const int CreateNewSubjectButton = 2131362130;
			
			public const int CreateUnscheduledVisit = 2131362044;
			
			public const int DataSyncConfirmationText = 2131361901;
			
			public const int DataSyncNo = 2131361903;
			
			public const int DataSyncYes = 2131361902;
			
			public const int DateColumnHeaderText = 2131361891;
			
			public const int DateTimeDisplay = 2131362282;
			
			public const int DevModeNote = 2131361868;
			
			public const int DeviceListView = 2131362221;
			
			public const int DeviceListViewContainer = 2131362220;
			
			public const int DiaryEntryDateText = 2131361894;
			
			public const int DiaryEntryLeftContainer = 2131361893;
			
			public const int DiaryEntryRightContainer = 2131361895;
			
			public const int DiaryEntryTopContainer = 2131361890;
			
			public const int DiaryEntryTopRightContainer = 2131361892;
			
			public const int DirtyBadge = 2131362296;
			
			public const int DirtyBadgeButton = 2131362294;
			
			public const int DisassociateDevice = 2131362212;
			
			public const int DoctorIcon = 2131362200;
			
			public const int EQ5DMaxText = 2131361944;
			
			public const int EQ5DMinText = 2131361946;
			
			public const int EQ5DQuestionText = 2131361940;
			
			public const int EQ5DScrollMainContainer = 2131361945;
			
			public const int EQ5DValue = 2131361943;
			
			public const int EQ5DValueText = 2131361942;
			
			public const int EQ5DValueTextContainer = 2131361941;
			
			public const int EmailInput = 2131362202;
			
			public const int EmptySpace = 2131362201;
			
			public const int EnrollmentInstructions = 2131361916;
			
			public const int ErrorMessageText = 2131361947;
			
			public const int FitnessContainerWrapper = 2131361968;
			
			public const int FitnessInformationText = 2131361967;
			
			public const int Footer = 2131361949;
			
			public const int FooterCenter = 2131361959;
			
			public const int FooterCenterLeft = 2131362177;
			
			public const int FooterCenterRight = 2131362180;
			
			public const int FooterControl = 2131361840;
			
			public const int FooterLeft = 2131361951;
			
			public const int FooterLeftBottomText = 2131361954;
			
			public const int FooterLeftButton = 2131361952;
			
			public const int FooterLeftTopText = 2131361953;
			
			public const int FooterMiddleText = 2131361962;
			
			public const int FooterRight = 2131361955;
			
			public const int FooterRightBottomText = 2131361958;
			
			public const int FooterRightButton = 2131361956;
			
			public const int FooterRightTopText = 2131361957;
			
			public const int FooterRow = 2131361950;
			
			public const int FormsToCompleteContainer = 2131362035;
			
			public const int FormsToCompleteValue = 2131362037;
			
			public const int FourDigitDisplay = 2131362086;
			
			public const int FreeSpace = 2131361838;
			
			public const int FreeSpaceTitle = 2131361837;
			
			public const int GoBackButton = 2131362169;
			
			public const int GoogleFit = 2131361966;
			
			public const int Header = 2131362194;
			
			public const int HeaderBottom = 2131361983;
			
			public const int HeaderBottomCenter = 2131361986;
			
			public const int HeaderBottomCenterText = 2131361989;
			
			public const int HeaderBottomLeft = 2131361984;
			
			public const int HeaderBottomLeftButton = 2131361985;
			
			public const int HeaderBottomRight = 2131361990;
			
			public const int HeaderBottomRightButton = 2131361991;
			
			public const int HeaderControl = 2131361821;
			
			public const int HeaderLeft = 2131362279;
			
			public const int HeaderMain = 2131361973;
			
			public const int HeaderProtocolText = 2131361987;
			
			public const int HeaderRight = 2131362281;
			
			public const int HeaderSiteNumberText = 2131361988;
			
			public const int HeaderText = 2131361842;
			
			public const int HeaderTop = 2131361974;
			
			public const int HeaderTopCenter = 2131361981;
			
			public const int HeaderTopCenterText = 2131361982;
			
			public const int HeaderTopLeft = 2131361975;
			
			public const int HeaderTopLeftText = 2131361976;
			
			public const int HeaderTopRight = 2131361977;
			
			public const int HeaderTopRightBattery = 2131361979;
			
			public const int HeaderTopRightText = 2131361978;
			
			public const int HeaderTopRightWifi = 2131361980;
			
			public const int HelpIcon = 2131362182;
			
			public const int IconButtonContainer = 2131362291;
			
			public const int IconLabel = 2131362292;
			
			public const int IncorrectAnswerError = 2131362249;
			
			public const int LargeButton = 2131361992;
			
			public const int LastSyncDate = 2131361832;
			
			public const int LastSyncDateTitle = 2131361831;
			
			public const int ListItem = 2131361994;
			
			public const int ListItemContainer = 2131361993;
			
			public const int ListItemIcon = 2131362128;
			
			public const int LogOut = 2131362239;
			
			public const int LogOutSubjectButton = 2131362265;
			
			public const int LoginAdminButton = 2131361872;
			
			public const int LoginButton = 2131362206;
			
			public const int LoginButtonDisabled = 2131362205;
			
			public const int LoginDisclaimerText = 2131362209;
			
			public const int LoginErrorText = 2131362204;
			
			public const int LoginProtocolText = 2131362208;
			
			public const int LogoView = 2131362195;
			
			public const int LogoutButton = 2131361948;
			
			public const int MB = 2131361910;
			
			public const int Main = 2131362284;
			
			public const int MainInnerLayout = 2131361824;
			
			public const int MainInnerLayoutTop = 2131361841;
			
			public const int MainInnerLayoutWrapper = 2131361859;
			
			public const int MainLayout = 2131362193;
			
			public const int MainLeft = 2131362283;
			
			public const int MainRight = 2131362285;
			
			public const int MainWindow = 2131361822;
			
			public const int ManageAlarmsInstructionText = 2131361999;
			
			public const int ManageCareGiversText = 2131361995;
			
			public const int ManageCaregivers = 2131361863;
			
			public const int ManageMobileAlarms = 2131362262;
			
			public const int ManageSubject = 2131362020;
			
			public const int ManageVisits = 2131362213;
			
			public const int MeanScoreText = 2131362240;
			
			public const int MessageText = 2131362290;
			
			public const int MiddleLayout = 2131362273;
			
			public const int MissedDiaryName = 2131362047;
			
			public const int MissedDiaryText = 2131362048;
			
			public const int MissedDiaryTitle = 2131362046;
			
			public const int MissedReasonContainer = 2131362053;
			
			public const int MissedReasonDateContainer = 2131362051;
			
			public const int MissedReasonList = 2131362055;
			
			public const int MissedReasonListView = 2131362056;
			
			public const int MissedVisitDateTitle = 2131362052;
			
			public const int MissedVisitReasonTitle = 2131362054;
			
			public const int MissedVisitTitle = 2131362050;
			
			public const int MobileAlarmAvailableText = 2131362059;
			
			public const int MobileAlarmInformationText = 2131362058;
			
			public const int MobileAlarmListItemIcon = 2131362063;
			
			public const int MobileAlarmListItemLeftContainer = 2131362060;
			
			public const int MobileAlarmListItemRightContainer = 2131362062;
			
			public const int MobileAlarmListItemText = 2131362061;
			
			public const int MobileAlarmListView = 2131362001;
			
			public const int MobileAlarmTitleText = 2131362057;
			
			public const int MoveToTreatmentButton = 2131362245;
			
			public const int NavigationParameterText = 2131362170;
			
			public const int NewButton = 2131362112;
			
			public const int NewButtonInstructionText = 2131362111;
			
			public const int NewPinNumericPad = 2131362277;
			
			public const int NoButton = 2131362236;
			
			public const int NumericPadAcceptButton = 2131362110;
			
			public const int NumericPadButton0 = 2131362109;
			
			public const int NumericPadButton1 = 2131362099;
			
			public const int NumericPadButton2 = 2131362100;
			
			public const int NumericPadButton3 = 2131362101;
			
			public const int NumericPadButton4 = 2131362102;
			
			public const int NumericPadButton5 = 2131362103;
			
			public const int NumericPadButton6 = 2131362104;
			
			public const int NumericPadButton7 = 2131362105;
			
			public const int NumericPadButton8 = 2131362106;
			
			public const int NumericPadButton9 = 2131362107;
			
			public const int NumericPadCancelButton = 2131362108;
			
			public const int NumericPadDigit1 = 2131362087;
			
			public const int NumericPadDigit2 = 2131362089;
			
			public const int NumericPadDigit3 = 2131362091;
			
			public const int NumericPadDigit4 = 2131362093;
			
			public const int NumericPadDigit5 = 2131362095;
			
			public const int NumericPadDigit6 = 2131362097;
			
			public const int NumericPadDigitText1 = 2131362088;
			
			public const int NumericPadDigitText2 = 2131362090;
			
			public const int NumericPadDigitText3 = 2131362092;
			
			public const int NumericPadDigitText4 = 2131362094;
			
			public const int NumericPadDigitText5 = 2131362096;
			
			public const int NumericPadDigitText6 = 2131362098;
			
			public const int NumericPadDigitTextAll = 2131362085;
			
			public const int ParticipantIdLabel = 2131361939;
			
			public const int ParticipantIdText = 2131361938;
			
			public const int PasswordInput = 2131362203;
			
			public const int PatientChangeStatusContainer = 2131362116;
			
			public const int PatientChangeStatusText = 2131362115;
			
			public const int PatientListItemIcon = 2131362120;
			
			public const int PatientListItemLeftContainer = 2131362117;
			
			public const int PatientListItemNumber = 2131362118;
			
			public const int PatientListItemRightContainer = 2131362119;
			
			public const int PatientListView = 2131362004;
			
			public const int PatientStatusContainer = 2131362122;
			
			public const int PatientVisitList = 2131362022;
			
			public const int PatientVisitListItemLeftContainer = 2131362123;
			
			public const int PatientVisitListItemMiddleContainer = 2131362125;
			
			public const int PatientVisitListItemRightContainer = 2131362127;
			
			public const int PatientVisitListItemStatus = 2131362126;
			
			public const int PatientVisitListItemVisit = 2131362124;
			
			public const int PatientVisitsListView = 2131362023;
			
			public const int PhysicianForms = 2131362155;
			
			public const int PhysicianFormsListView = 2131362157;
			
			public const int PinInnerLayout = 2131361870;
			
			public const int PredictedProgressBar = 2131362228;
			
			public const int PredictedProgressBarContainer = 2131362226;
			
			public const int ProgressBarText = 2131361965;
			
			public const int ProvisionDevice = 2131362211;
			
			public const int ProvisionInstructionText = 2131362129;
			
			public const int QuestionAnswers = 2131362149;
			
			public const int QuestionAnswersListView = 2131362150;
			
			public const int QuestionColumnHeaderText = 2131362145;
			
			public const int QuestionScrollView = 2131362027;
			
			public const int QuestionSummaryAnswer = 2131362152;
			
			public const int QuestionSummaryQuestion = 2131362151;
			
			public const int QuestionText = 2131361851;
			
			public const int QuestionTitle = 2131362147;
			
			public const int QuestionnaireListView = 2131362261;
			
			public const int QuestionnairePage = 2131362135;
			
			public const int QuestionnairePageTitle = 2131361850;
			
			public const int QuestionnaireReviewDiaryName = 2131362143;
			
			public const int QuestionnaireReviewTitle = 2131362142;
			
			public const int QuestionnaireScrollDownContainer = 2131362139;
			
			public const int QuestionnaireScrollDownIcon = 2131362141;
			
			public const int QuestionnaireScrollDownMessage = 2131362140;
			
			public const int QuestionnaireScrollUpContainer = 2131362136;
			
			public const int QuestionnaireScrollUpIcon = 2131362138;
			
			public const int QuestionnaireScrollUpMessage = 2131362137;
			
			public const int QuestionnaireSummaryPageTitle = 2131362146;
			
			public const int QuestionnaireTitle = 2131361849;
			
			public const int QuestionsListView = 2131361852;
			
			public const int RaterMenuPhysicianFormsTitle = 2131362156;
			
			public const int RaterMenuSubjectFormsTitle = 2131362159;
			
			public const int RaterMenuVisitTitle = 2131362153;
			
			public const int RegisterButton = 2131361918;
			
			public const int RegisteringDeviceError = 2131361919;
			
			public const int ResetDeviceButton = 2131361866;
			
			public const int ResetMobileAlarms = 2131361861;
			
			public const int ResponseTitle = 2131362148;
			
			public const int ResultsContainer = 2131362233;
			
			public const int ResultsScreen = 2131362232;
			
			public const int ResultsStatusText = 2131362234;
			
			public const int ReviewEligibility = 2131362214;
			
			public const int SaveButton = 2131361853;
			
			public const int SaveNewCareGiver = 2131361857;
			
			public const int ScheduledOSAlarmsContainerWrapper = 2131362164;
			
			public const int ScheduledOSAlarmsListView = 2131362165;
			
			public const int ScreenFailButton = 2131362246;
			
			public const int ScreenReportExit = 2131362167;
			
			public const int ScreenReportShow = 2131362166;
			
			public const int SecurityQuestionLayout = 2131362271;
			
			public const int SelectAQuestionnaire = 2131362154;
			
			public const int SelectASubject = 2131362002;
			
			public const int SelectAVisit = 2131362021;
			
			public const int SelectCareGiverTitle = 2131362172;
			
			public const int SelectCaregiverButton = 2131362176;
			
			public const int SelectPatientStatusText = 2131362121;
			
			public const int SelectSubjectButton = 2131362175;
			
			public const int SelectUserTitle = 2131362174;
			
			public const int SelectedSubject = 2131362017;
			
			public const int SelectedVisit = 2131362042;
			
			public const int SettingsHeaderText = 2131361900;
			
			public const int SettingsIcon = 2131362207;
			
			public const int SettingsWindow = 2131362183;
			
			public const int SiteAssigned = 2131361830;
			
			public const int SiteAssignedTitle = 2131361829;
			
			public const int SiteIdLabel = 2131361927;
			
			public const int SiteIdText = 2131361926;
			
			public const int SiteListItemIcon = 2131362192;
			
			public const int SiteListItemLeftContainer = 2131362189;
			
			public const int SiteListItemNumber = 2131362190;
			
			public const int SiteListItemRightContainer = 2131362191;
			
			public const int SiteListView = 2131361876;
			
			public const int SiteNameLabel = 2131361937;
			
			public const int SiteNameText = 2131361936;
			
			public const int SiteUserLogOut = 2131362217;
			
			public const int SiteUserLoginWindow = 2131362196;
			
			public const int SiteUserMenu = 2131361846;
			
			public const int SiteUserToggleText = 2131362181;
			
			public const int SoftwareVersionText = 2131361828;
			
			public const int SoftwareVersionTitle = 2131361827;
			
			public const int SponsorLabel = 2131361929;
			
			public const int SponsorText = 2131361928;
			
			public const int StatusText = 2131362218;
			
			public const int StickyQuestionTextContainer = 2131362134;
			
			public const int StudyAPIBaseUrlLabel = 2131361925;
			
			public const int StudyAPIBaseUrlText = 2131361924;
			
			public const int StudyDescriptionLabel = 2131361935;
			
			public const int StudyDescriptionText = 2131361934;
			
			public const int StudyNameLabel = 2131361931;
			
			public const int StudyNameText = 2131361930;
			
			public const int StudyNumberLabel = 2131361933;
			
			public const int StudyNumberText = 2131361932;
			
			public const int SubjectCaregiverFormsListView = 2131362161;
			
			public const int SubjectCompletedQuestionnairesTitle = 2131362238;
			
			public const int SubjectErrorText = 2131362018;
			
			public const int SubjectForgotPassword = 2131362258;
			
			public const int SubjectForgotPasswordQuestion = 2131362248;
			
			public const int SubjectForgotPasswordQuestionAnswer = 2131362251;
			
			public const int SubjectForms = 2131362158;
			
			public const int SubjectFormsContainer = 2131362160;
			
			public const int SubjectInformation = 2131362006;
			
			public const int SubjectList = 2131362003;
			
			public const int SubjectLoginErrorMessage = 2131362255;
			
			public const int SubjectLoginNumericPad = 2131362256;
			
			public const int SubjectLoginTitle = 2131362254;
			
			public const int SubjectLoginWindow = 2131362252;
			
			public const int SubjectMenuSubTitle = 2131362259;
			
			public const int SubjectPreviewLastCompletedVisit = 2131362010;
			
			public const int SubjectPreviewLastCompletedVisitValue = 2131362011;
			
			public const int SubjectPreviewLastVisitDate = 2131362012;
			
			public const int SubjectPreviewLastVisitDateValue = 2131362013;
			
			public const int SubjectPreviewNextScheduledVisit = 2131362014;
			
			public const int SubjectPreviewNextScheduledVisitValue = 2131362015;
			
			public const int SubjectPreviewNumber = 2131362008;
			
			public const int SubjectPreviewNumberValue = 2131362009;
			
			public const int SubjectPreviewTitle = 2131362007;
			
			public const int SubjectRowWindow = 2131362197;
			
			public const int SubjectScoresButton = 2131362045;
			
			public const int SubjectScoresPageTitle = 2131362266;
			
			public const int SubjectSecurityNumericPad = 2131362272;
			
			public const int SubjectSecurityPinPadHeaderText = 2131362270;
			
			public const int SubjectSecurityPinPadText = 2131362274;
			
			public const int SubjectSecurityQuestionHeaderText = 2131362269;
			
			public const int SubjectSelectedPane = 2131362005;
			
			public const int SubjectToggleButton = 2131362179;
			
			public const int SubjectToggleText = 2131362178;
			
			public const int SubjectWrapper = 2131362198;
			
			public const int SummaryHeader = 2131361912;
			
			public const int SummaryText = 2131361913;
			
			public const int SwitchProtocolButton = 2131361960;
			
			public const int SwitchUserButton = 2131362257;
			
			public const int SyncData = 2131362184;
			
			public const int SyncUserIcon = 2131362199;
			
			public const int TakeMissedDiaryButton = 2131362049;
			
			public const int TakeTraining = 2131362263;
			
			public const int TestProgressBar = 2131362225;
			
			public const int TestScreen = 2131362224;
			
			public const int TitleLayout = 2131362133;
			
			public const int TopLayout = 2131362247;
			
			public const int TrackGoogleFitButton = 2131362264;
			
			public const int TrainingHeader = 2131362131;
			
			public const int TrainingText = 2131362132;
			
			public const int UpdateButton = 2131362114;
			
			public const int UpdateButtonInstructionText = 2131362113;
			
			public const int UpdateConfigurationButton = 2131361867;
			
			public const int UpdatePinErrorText = 2131362276;
			
			public const int UpdatePinText = 2131362275;
			
			public const int UserIcon = 2131362253;
			
			public const int ViewHistoryContainer = 2131362289;
			
			public const int ViewHistoryContainerWrapper = 2131362288;
			
			public const int ViewHistoryInstructionText = 2131362287;
			
			public const int ViewScheduledOSAlarmsButton = 2131361869;
			
			public const int VisitErrorText = 2131362043;
			
			public const int VisitInformation = 2131362025;
			
			public const int VisitNotesContainer = 2131362032;
			
			public const int VisitPreviewCompletedFormsTitle = 2131362039;
			
			public const int VisitPreviewCompletionDate = 2131362030;
			
			public const int VisitPreviewCompletionDateValue = 2131362031;
			
			public const int VisitPreviewFormsToCompleteTitle = 2131362036;
			
			public const int VisitPreviewNotes = 2131362033;
			
			public const int VisitPreviewNotesValue = 2131362034;
			
			public const int VisitPreviewNumber = 2131362028;
			
			public const int VisitPreviewNumberValue = 2131362029;
			
			public const int VisitPreviewTitle = 2131362026;
			
			public const int VisitQuestionnaireCompletedText = 2131361963;
			
			public const int VisitSelectedPane = 2131362024;
			
			public const int WelcomeText = 2131361915;
			
			public const int WifiIcon = 2131362187;
			
			public const int WifiIconBackground = 2131362186;
			
			public const int WifiName = 2131362188;
			
			public const int WifiSettings = 2131362185;
			
			public const int YesButton = 2131362235;
			
			public const int YourTargetText = 2131362227;
			
			public const int YourValueText = 2131362230;
			
			public const int action0 = 2131362067;
			
			public const int action_container = 2131362064;
			
			public const int action_divider = 2131362071;
			
			public const int action_image = 2131362065;
			
			public const int action_text = 2131362066;
			
			public const int actions = 2131362081;
			
			public const int all = 2131361815;
			
			public const int @async = 2131361816;
			
			public const int blocking = 2131361817;
			
			public const int bottom = 2131361800;
			
			public const int cancel_action = 2131362068;
			
			public const int center = 2131361801;
			
			public const int center_horizontal = 2131361802;
			
			public const int center_vertical = 2131361803;
			
			public const int chronometer = 2131362076;
			
			public const int clip_horizontal = 2131361804;
			
			public const int clip_vertical = 2131361805;
			
			public const int determinateBar = 2131361964;
			
			public const int dialogText = 2131361906;
			
			public const int dialogView = 2131361904;
			
			public const int dialogViewCancel = 2131361907;
			
			public const int editText1 = 2131362171;
			
			public const int end = 2131361806;
			
			public const int end_padder = 2131362083;
			
			public const int fill = 2131361807;
			
			public const int fill_horizontal = 2131361808;
			
			public const int fill_vertical = 2131361809;
			
			public const int forever = 2131361818;
			
			public const int horizontalScroll = 2131361887;
			
			public const int icon = 2131362078;
			
			public const int icon_group = 2131362082;
			
			public const int info = 2131362077;
			
			public const int italic = 2131361819;
			
			public const int left = 2131361810;
			
			public const int line1 = 2131361792;
			
			public const int line3 = 2131361793;
			
			public const int linearLayout1 = 2131361826;
			
			public const int media_actions = 2131362070;
			
			public const int none = 2131361814;
			
			public const int normal = 2131361820;
			
			public const int notification_background = 2131362080;
			
			public const int notification_main_column = 2131362073;
			
			public const int notification_main_column_container = 2131362072;
			
			public const int past24Value = 2131361970;
			
			public const int past48Value = 2131361972;
			
			public const int percent = 2131361909;
			
			public const int percentValue = 2131361908;
			
			public const int progressBar = 2131361905;
			
			public const int right = 2131361811;
			
			public const int right_icon = 2131362079;
			
			public const int right_side = 2131362074;
			
			public const int splashView = 2131362237;
			
			public const int start = 2131361812;
			
			public const int status_bar_latest_event_content = 2131362069;
			
			public const int tag_transition_group = 2131361794;
			
			public const int tag_unhandled_key_event_manager = 2131361795;
			
			public const int tag_unhandled_key_listeners = 2131361796;
			
			public const int text = 2131361797;
			
			public const int text2 = 2131361798;
			
			public const int textView1 = 2131362168;
			
			public const int time = 2131362075;
			
			public const int title = 2131361799;
			
			public const int todayLabel = 2131361969;
			
			public const int top = 2131361813;
			
			public const int yestLabel = 2131361971;
			
			public const int AdaptestQuestionsListView = 2131362297;
			
			public const int AddSubjectHeader = 2131362298;
			
			public const int BtnLoginAdmin = 2131362299;
			
			public const int BtnResetDevice = 2131362300;
			
			public const int BtnUpdateConfiguration = 2131362301;
			
			public const int BtnViewScheduledOSAlarms = 2131362302;
			
			public const int ChangePatientStatusButton = 2131362303;
			
			public const int DateLabel = 2131362304;
			
			public const int DateLayout = 2131362305;
			
			public const int DateTextView = 2131362306;
			
			public const int FooterCenterButton = 2131362307;
			
			public const int HeaderLayout = 2131362308;
			
			public const int LL = 2131362309;
			
			public const int LogOutSubject_Button = 2131362310;
			
			public const int LowerLimitText = 2131362311;
			
			public const int ManageCaregiversButton = 2131362312;
			
			public const int MaxText = 2131362313;
			
			public const int ResetMobileAlarmsButton = 2131362314;
			
			public const int ScheduledOSAlarmsTitleText = 2131362315;
			
			public const int ScoreText = 2131362316;
			
			public const int ScrollLayout = 2131362317;
			
			public const int SiteList = 2131362318;
			
			public const int SpirobankSmartActionButton = 2131362319;
			
			public const int SpirobankSmartActionProgressBar = 2131362320;
			
			public const int SpirobankSmartActualProgressBar = 2131362321;
			
			public const int SpirobankSmartActualProgressBarContainer = 2131362322;
			
			public const int SpirobankSmartConnectScreen = 2131362323;
			
			public const int SpirobankSmartDeviceListView = 2131362324;
			
			public const int SpirobankSmartDeviceListViewContainer = 2131362325;
			
			public const int SpirobankSmartNoButton = 2131362326;
			
			public const int SpirobankSmartPredictedProgressBar = 2131362327;
			
			public const int SpirobankSmartPredictedProgressBarContainer = 2131362328;
			
			public const int SpirobankSmartResultsContainer = 2131362329;
			
			public const int SpirobankSmartResultsScreen = 2131362330;
			
			public const int SpirobankSmartResultsStatusText = 2131362331;
			
			public const int SpirobankSmartStatusText = 2131362332;
			
			public const int SpirobankSmartTargetValueText = 2131362333;
			
			public const int SpirobankSmartTestProgressBar = 2131362334;
			
			public const int SpirobankSmartTestScreen = 2131362335;
			
			public const int SpirobankSmartYesButton = 2131362336;
			
			public const int SpirobankSmartYourValueText = 2131362337;
			
			public const int SyncDataButton = 2131362338;
			
			public const int TxtAdminMenuHeader = 2131362339;
			
			public const int VerticalSliderContainer = 2131362340;
			
			public const int activateSubjectFormsButton = 2131362341;
			
			public const int activateVisitsListView = 2131362342;
			
			public const int addSubjectHeaderText = 2131362343;
			
			public const int adminMenuInnerLayout = 2131362344;
			
			public const int appEnvironmentLabelTxt = 2131362345;
			
			public const int appEnvironmentTxt = 2131362346;
			
			public const int assetTagLabelTxt = 2131362347;
			
			public const int assetTagTxt = 2131362348;
			
			public const int availableCareGiversListView = 2131362349;
			
			public const int backBtn = 2131362350;
			
			public const int backgroundBox = 2131362351;
			
			public const int badge = 2131362352;
			
			public const int badgeIcon = 2131362353;
			
			public const int badgeNotificationsButton = 2131362354;
			
			public const int box = 2131362355;
			
			public const int cancelGroup = 2131362356;
			
			public const int configModeNote = 2131362357;
			
			public const int confirmBtn = 2131362358;
			
			public const int dataSyncConfirmationText = 2131362359;
			
			public const int dataSyncNo = 2131362360;
			
			public const int dataSyncYes = 2131362361;
			
			public const int dirtyIndicator = 2131362362;
			
			public const int doctorIcon = 2131362363;
			
			public const int emailInput = 2131362364;
			
			public const int errorMessageText = 2131362365;
			
			public const int exitReportButton = 2131362366;
			
			public const int footerContainer = 2131362367;
			
			public const int headerBattery = 2131362368;
			
			public const int headerControl = 2131362369;
			
			public const int headerPhaseTxt = 2131362370;
			
			public const int headerSiteNumberTxt = 2131362371;
			
			public const int headerTopCenterTxt = 2131362372;
			
			public const int headerTopLeftTxt = 2131362373;
			
			public const int headerTopRightTxt = 2131362374;
			
			public const int headerWifi = 2131362375;
			
			public const int helpIcon = 2131362376;
			
			public const int home_assessments_label = 2131362377;
			
			public const int icon_button_container = 2131362378;
			
			public const int label = 2131362379;
			
			public const int largsebuttonright = 2131362380;
			
			public const int layout_bottom = 2131362381;
			
			public const int lineLeft = 2131362382;
			
			public const int lineRight = 2131362383;
			
			public const int loginButton = 2131362384;
			
			public const int loginButtonDisabled = 2131362385;
			
			public const int loginErrorText = 2131362386;
			
			public const int loginProtocolText = 2131362387;
			
			public const int logoutButton = 2131362388;
			
			public const int mainInnerLayout = 2131362389;
			
			public const int mobileAlarmIcon = 2131362390;
			
			public const int mobileAlarmLeft = 2131362391;
			
			public const int mobileAlarmRight = 2131362392;
			
			public const int mobileAlarmTitle = 2131362393;
			
			public const int participantIdLabelTxt = 2131362394;
			
			public const int participantIdTxt = 2131362395;
			
			public const int passwordInput = 2131362396;
			
			public const int patientIcon = 2131362397;
			
			public const int patientLeft = 2131362398;
			
			public const int patientNumber = 2131362399;
			
			public const int patientRight = 2131362400;
			
			public const int patientVisitIcon = 2131362401;
			
			public const int patientVisitLeft = 2131362402;
			
			public const int patientVisitMid = 2131362403;
			
			public const int patientVisitRight = 2131362404;
			
			public const int patientVisitSchedule = 2131362405;
			
			public const int patientVisitTitle = 2131362406;
			
			public const int pinInnerLayout = 2131362407;
			
			public const int progressBarHorizontal = 2131362408;
			
			public const int progressButtonCancel = 2131362409;
			
			public const int progressDialogMessage = 2131362410;
			
			public const int progressGroup = 2131362411;
			
			public const int returnIconButton = 2131362412;
			
			public const int securityQuestionLayout = 2131362413;
			
			public const int settingsHeader = 2131362414;
			
			public const int settingsIcon = 2131362415;
			
			public const int showReportButton = 2131362416;
			
			public const int simpleTitle = 2131362417;
			
			public const int siteIcon = 2131362418;
			
			public const int siteIdLabelTxt = 2131362419;
			
			public const int siteIdTxt = 2131362420;
			
			public const int siteName = 2131362421;
			
			public const int siteNameLabelTxt = 2131362422;
			
			public const int siteNameTxt = 2131362423;
			
			public const int siteSyncDataButton = 2131362424;
			
			public const int siteUserMenuButton = 2131362425;
			
			public const int siteUserToggleText = 2131362426;
			
			public const int siteloginDisclaimer = 2131362427;
			
			public const int sponsorLabelTxt = 2131362428;
			
			public const int sponsorTxt = 2131362429;
			
			public const int studyAPIBaseUrlLabelTxt = 2131362430;
			
			public const int studyAPIBaseUrlTxt = 2131362431;
			
			public const int studyDescriptionLabelTxt = 2131362432;
			
			public const int studyDescriptionTxt = 2131362433;
			
			public const int studyNameLabelTxt = 2131362434;
			
			public const int studyNameTxt = 2131362435;
			
			public const int studyNumberLabelTxt = 2131362436;
			
			public const int studyNumberTxt = 2131362437;
			
			public const int subjectSecurityNumericPad = 2131362438;
			
			public const int subjectSecurityPinPadHeaderText = 2131362439;
			
			public const int subjectSecurityQuestionHeaderText = 2131362440;
			
			public const int subjectToggleText = 2131362441;
			
			public const int subjectUserToggleSwitch = 2131362442;
			
			public const int summaryHeaderTxt = 2131362443;
			
			public const int switchProtocolButtonControl = 2131362444;
			
			public const int syncDataButton = 2131362445;
			
			public const int tableRowAnswers = 2131362446;
			
			public const int tableRowLabels = 2131362447;
			
			public const int tableRowVisitLabels = 2131362448;
			
			public const int textMB = 2131362449;
			
			public const int textViewQuestion = 2131362450;
			
			public const int textViewTranslation = 2131362451;
			
			public const int track_google_fit_button = 2131362452;
			
			public const int wifiIcon = 2131362453;
			
			public const int wifiIconBackground = 2131362454;
			
			public const int wifiName = 2131362455;
			
			public const int wifiSettingsPanel = 2131362456;
			
			public const int ActivateSiteInterviewForms = 2131362457;
			
			public const int FullScreenVideoView = 2131362458;
			
			public const int MarkAsReviewedButton = 2131362459;
			
			public const int MobileAlarmTimePickerContainer = 2131362460;
			
			public const int ReviewSubjectButton = 2131362461;
			
			public const int SelectedCareGiverText = 2131362462;
			
			public const int MissedDiaryDate = 2131362463;
			
			public const int QuestionnaireScoreText = 2131362464;
			
			public const int QuestionnaireScore = 2131362465;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			public const int cancel_button_image_alpha = 2131296256;
			
			public const int status_bar_notification_info_maxnum = 2131296257;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int AboutPage = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int ActivateSubjectForms = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int AdaptestChoiceListItem = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int AdaptestQuestionnaire = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int AddEditCareGiver = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int AddEditSubject = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int AdminMenu = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int ApplicationSiteConfiguration = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int BorderStyleDarkBlue = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int BorderStyleGrey = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int CalculatedScoreLine = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int CompletedDiaries = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int CompletedDiariesListItem = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int ConfirmationScreen = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int DataSync = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int DataSyncConfirmation = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int Dialog = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int DialogWithCancelButton = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int DiaryEntrySummary = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int Enrollment = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int EnrollmentSummary = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int EQ5D = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int ErrorView = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int FooterLayout = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int GoogleFit = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int HeaderLayout = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int LargeIconButtonLayout = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int ListItem = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int ManageCareGivers = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int ManageMobileAlarms = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int ManageSubjects = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int ManageVisits = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int MissedDiary = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int MissedVisit = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int MobileAlarmConfiguration = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int MobileAlarmListItem = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int notification_action = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int notification_action_tombstone = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int notification_media_action = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int notification_media_cancel_action = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int notification_template_big_media = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int notification_template_big_media_custom = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int notification_template_big_media_narrow = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int notification_template_big_media_narrow_custom = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int notification_template_custom_big = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int notification_template_icon_group = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int notification_template_lines_media = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int notification_template_media = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int notification_template_media_custom = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int notification_template_part_chronometer = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int notification_template_part_time = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int NumericPad = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int OpenEndedMenu = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int PatientChangeStatus = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int PatientListItem = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int PatientSelectStatus = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int PatientVisitListItem = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int ProvisionDevice = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int Questionnaire = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int QuestionnaireReview = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int QuestionnaireReviewListItem = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int QuestionnaireSummary = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int QuestionnaireSummaryLine = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int RaterMenu = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int ScheduledOSAlarmListItem = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int ScheduledOSAlarms = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int ScreenReportMessages = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int Second = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int SelectCareGiver = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int SelectUser = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int SettingsMenu = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int SiteListItem = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int SiteUserLogin = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int SiteUserMenu = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int SpirobankListItem = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int SpirobankSmartControl = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int SplashScreen = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int SubjectCompletedQuestionnaires = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int SubjectEligibility = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int SubjectForgotPassword = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int SubjectLogin = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int SubjectMenu = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int SubjectScores = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int SubjectSecurityQuestion = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int SubjectUpdatePin = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int UpdateAppEnvironment = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int Video = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int ViewHistory = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int WifiConnect = 2130903128;
			
			public const int ApplicationSiteConfigurationView = 2130903129;
			
			public const int CompletedDiaryListItem = 2130903130;
			
			public const int Control_BadgeIcon = 2130903131;
			
			public const int DialogProgressBarLayout = 2130903132;
			
			public const int DialogProgressCancelBarLayout = 2130903133;
			
			public const int EnrollmentSummaryView = 2130903134;
			
			public const int Enrollment_Layout = 2130903135;
			
			public const int HeaderLayoutControl = 2130903136;
			
			public const int Layout_Subject_Login = 2130903137;
			
			public const int Layout_Subject_Menu = 2130903138;
			
			public const int MissedDiaryView = 2130903139;
			
			public const int MissedVisitView = 2130903140;
			
			public const int PatientSelectStatus_Layout = 2130903141;
			
			public const int ProvisionDevice_Layout = 2130903142;
			
			public const int QuestionnaireSummaryListItem = 2130903143;
			
			public const int QuestionnaireView = 2130903144;
			
			public const int ScreenReportMessagesView = 2130903145;
			
			public const int SettingsMenuView = 2130903146;
			
			public const int SiteUserLoginView = 2130903147;
			
			public const int SpirobankSmartLayout = 2130903148;
			
			public const int SubjectSecurityQuestionView = 2130903149;
			
			public const int VisitManagementActivity = 2130903150;
			
			public const int activity_add_edit_care_giver = 2130903151;
			
			public const int badgeiconcontrol = 2130903152;
			
			public const int controlEQ5D = 2130903153;
			
			public const int eCOALayout_Content_AddEditSubject = 2130903154;
			
			public const int footerlayoutcontrol = 2130903155;
			
			public const int item_site = 2130903156;
			
			public const int manage_subjects_page = 2130903157;
			
			public const int screen_activatesubjectforms = 2130903158;
			
			public const int screen_datasync_confirm = 2130903159;
			
			public const int screen_scheduledosalarms = 2130903160;
			
			public const int screen_selectcaregiver = 2130903161;
			
			public const int screen_selectuser = 2130903162;
			
			public const int screen_subjectcompletedquestionnaires = 2130903163;
			
			public const int simple_choice_item = 2130903164;
			
			public const int subject_eligibility = 2130903165;
			
			public const int subject_forgot_password = 2130903166;
			
			public const int subject_update_pin = 2130903167;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			
			public const int ApplicationName = 2131034115;
			
			public const int EmailText = 2131034117;
			
			public const int FAAngleDown = 2131034162;
			
			public const int FAAngleUp = 2131034163;
			
			public const int FABatteryEmpty = 2131034155;
			
			public const int FABatteryFull = 2131034154;
			
			public const int FABatteryHalf = 2131034157;
			
			public const int FABatteryQuarter = 2131034156;
			
			public const int FABatteryThreeQuarters = 2131034158;
			
			public const int FABook = 2131034149;
			
			public const int FACalculator = 2131034164;
			
			public const int FACalendarO = 2131034159;
			
			public const int FACalendarPlusO = 2131034160;
			
			public const int FACamera = 2131034130;
			
			public const int FACheck = 2131034140;
			
			public const int FAChevronDown = 2131034138;
			
			public const int FAChevronLeft = 2131034135;
			
			public const int FAChevronRight = 2131034136;
			
			public const int FAChevronUp = 2131034137;
			
			public const int FACircle = 2131034139;
			
			public const int FAClockO = 2131034148;
			
			public const int FACog = 2131034127;
			
			public const int FAEdit = 2131034168;
			
			public const int FAEnvelope = 2131034121;
			
			public const int FAEnvelopeO = 2131034122;
			
			public const int FAExchange = 2131034133;
			
			public const int FAFile = 2131034142;
			
			public const int FAFullScreen = 2131034161;
			
			public const int FAGlobe = 2131034132;
			
			public const int FAGraduationCap = 2131034150;
			
			public const int FAHeartbeat = 2131034151;
			
			public const int FAHosptialO = 2131034167;
			
			public const int FAInfoCircle = 2131034153;
			
			public const int FALock = 2131034123;
			
			public const int FALockO = 2131034124;
			
			public const int FAMinus = 2131034147;
			
			public const int FAPaperPlane = 2131034129;
			
			public const int FAPencil = 2131034152;
			
			public const int FAPlus = 2131034146;
			
			public const int FAQuestion = 2131034128;
			
			public const int FASignIn = 2131034125;
			
			public const int FASignOut = 2131034126;
			
			public const int FASignal = 2131034166;
			
			public const int FASquareO = 2131034143;
			
			public const int FATimes = 2131034141;
			
			public const int FATrash = 2131034134;
			
			public const int FAUser = 2131034118;
			
			public const int FAUserMd = 2131034120;
			
			public const int FAUserPlus = 2131034144;
			
			public const int FAUserTimes = 2131034145;
			
			public const int FAUsers = 2131034119;
			
			public const int FAVideoCamera = 2131034131;
			
			public const int FAWifi = 2131034165;
			
			public const int Hello = 2131034114;
			
			public const int app_name = 2131034112;
			
			public const int library_name = 2131034116;
			
			public const int status_bar_notification_info_overflow = 2131034113;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			public const int AdaptestListItemBoldText = 2131099787;
			
			public const int AdaptestListItemContainer = 2131099783;
			
			public const int CheckBoxItem = 2131099715;
			
			public const int CheckBoxItemIcon = 2131099717;
			
			public const int CheckBoxItemRight = 2131099718;
			
			public const int CheckBoxItemText = 2131099716;
			
			public const int DarkSkyBlueRoundedButton = 2131099807;
			
			public const int DialogMaterialThemeLight = 2131099770;
			
			public const int DialogTheme = 2131099769;
			
			public const int DiaryButton = 2131099719;
			
			public const int DiaryButtonDisabledLeft = 2131099721;
			
			public const int DiaryButtonDisabledMain = 2131099720;
			
			public const int DiaryButtonDisabledRight = 2131099722;
			
			public const int DiaryButtonDisabledText = 2131099727;
			
			public const int DiaryButtonEnabledLeft = 2131099724;
			
			public const int DiaryButtonEnabledMain = 2131099723;
			
			public const int DiaryButtonEnabledRight = 2131099725;
			
			public const int DiaryButtonEnabledText = 2131099726;
			
			public const int DiaryButtonRequiresActivationLeft = 2131099729;
			
			public const int DiaryButtonRequiresActivationMain = 2131099728;
			
			public const int DiaryButtonRequiresActivationRight = 2131099730;
			
			public const int DiaryButtonRequiresActivationText = 2131099731;
			
			public const int DiaryEntryContainer = 2131099781;
			
			public const int DiaryHeaderListTitleContainer = 2131099780;
			
			public const int DisplayContainer = 2131099696;
			
			public const int EQ5DQuestionGroup = 2131099772;
			
			public const int EQ5DVerticalLine = 2131099773;
			
			public const int EntryBoxAnswerText = 2131099705;
			
			public const int EntryBoxAnswerTextSmall = 2131099707;
			
			public const int EntryBoxHeader = 2131099702;
			
			public const int EntryBoxMain = 2131099703;
			
			public const int EntryBoxQuestionText = 2131099704;
			
			public const int EntryBoxQuestionTextSmall = 2131099706;
			
			public const int FooterBottomText = 2131099757;
			
			public const int FooterBottomTextLarge = 2131099758;
			
			public const int FooterButton = 2131099759;
			
			public const int FooterStyle = 2131099755;
			
			public const int FooterStyleInner = 2131099756;
			
			public const int GenericListContainer = 2131099778;
			
			public const int GenericListItemOption = 2131099779;
			
			public const int HeaderButton = 2131099673;
			
			public const int HeaderStyle = 2131099666;
			
			public const int HeaderTopText = 2131099667;
			
			public const int HeaderTopTextIcon = 2131099669;
			
			public const int HeaderTopTextIconLayoutLarge = 2131099670;
			
			public const int HeaderTopTextLayoutLarge = 2131099668;
			
			public const int HeaderTopTextMedium = 2131099671;
			
			public const int HeaderTopTextSmall = 2131099672;
			
			public const int HorizontalLine = 2131099776;
			
			public const int HorizontalSliderMarker = 2131099777;
			
			public const int Indented = 2131099691;
			
			public const int LeftSummaryContainer = 2131099801;
			
			public const int ListContainer = 2131099708;
			
			public const int ListContainerSingle = 2131099709;
			
			public const int ListItem = 2131099711;
			
			public const int ListItemBoldText = 2131099786;
			
			public const int ListItemContainer = 2131099710;
			
			public const int ListItemContainerWrapper = 2131099698;
			
			public const int ListItemIcon = 2131099788;
			
			public const int ListItemIconContainer = 2131099784;
			
			public const int ListItemLeft = 2131099712;
			
			public const int ListItemRight = 2131099713;
			
			public const int ListItemText = 2131099714;
			
			public const int LoginButton = 2131099760;
			
			public const int LoginInput = 2131099762;
			
			public const int MainPageText = 2131099701;
			
			public const int MainTheme = 2131099662;
			
			public const int MobileAlarmText = 2131099739;
			
			public const int ModalSelector = 2131099697;
			
			public const int NRSControl = 2131099745;
			
			public const int NumericPadBox = 2131099764;
			
			public const int NumericPadBoxAll = 2131099765;
			
			public const int NumericPadBoxText = 2131099766;
			
			public const int NumericPadButton = 2131099767;
			
			public const int NumericPadButtonDisabled = 2131099768;
			
			public const int PatientVisitListItemPlainText = 2131099785;
			
			public const int PatientVisitListItemTitleContainer = 2131099782;
			
			public const int PickerControlTextHandheld = 2131099808;
			
			public const int PickerControlTextTablet = 2131099809;
			
			public const int QuestionAnswerContainer = 2131099804;
			
			public const int QuestionImage = 2131099752;
			
			public const int QuestionImageWrapper = 2131099753;
			
			public const int QuestionInput = 2131099742;
			
			public const int QuestionNRSText = 2131099747;
			
			public const int QuestionOption = 2131099746;
			
			public const int QuestionOptionGroup = 2131099743;
			
			public const int QuestionOptionGroupHorizontal = 2131099744;
			
			public const int QuestionSpinnerBox = 2131099750;
			
			public const int QuestionSpinnerGroup = 2131099749;
			
			public const int QuestionSpinnerLine = 2131099751;
			
			public const int QuestionSpinnerMainGroup = 2131099748;
			
			public const int QuestionText = 2131099738;
			
			public const int QuestionTextContainer = 2131099734;
			
			public const int QuestionVASGroup = 2131099771;
			
			public const int QuestionVideoWrapper = 2131099754;
			
			public const int QuestionnairePageTitleText = 2131099733;
			
			public const int QuestionnaireScrollContainer = 2131099735;
			
			public const int QuestionnaireScrollMessage = 2131099736;
			
			public const int QuestionnaireTitleText = 2131099732;
			
			public const int QuestionnaireWhiteContainer = 2131099700;
			
			public const int RedText = 2131099664;
			
			public const int RightScoreContainer = 2131099803;
			
			public const int RightSummaryContainer = 2131099802;
			
			public const int ScrollView = 2131099675;
			
			public const int SingleSelectIcon = 2131099812;
			
			public const int SingleSelectOption = 2131099811;
			
			public const int SiteBasedButtonContainer = 2131099795;
			
			public const int SiteBasedCheckBoxItem = 2131099798;
			
			public const int SiteBasedCheckBoxItemIcon = 2131099799;
			
			public const int SiteBasedEntryBoxMain = 2131099794;
			
			public const int SiteBasedLargeIcon = 2131099789;
			
			public const int SiteBasedMainWindow = 2131099796;
			
			public const int SiteBasedQuestionOption = 2131099797;
			
			public const int SiteBasedSingleSelectOption = 2131099810;
			
			public const int SiteBasedWindowButton = 2131099791;
			
			public const int SiteBasedWindowButtonNoMargin = 2131099792;
			
			public const int SiteBasedWindowClear = 2131099793;
			
			public const int SiteBasedWindowContainer = 2131099790;
			
			public const int SpirobankSmartMiddleContainer = 2131099806;
			
			public const int SpirobankSmartStatusText = 2131099805;
			
			public const int SplashTheme = 2131099661;
			
			public const int StickyQuestionText = 2131099740;
			
			public const int StickyQuestionTextContainer = 2131099741;
			
			public const int SummaryHeader = 2131099800;
			
			public const int SwitchProtocolButton = 2131099763;
			
			public const int TextAppearance_Compat_Notification = 2131099654;
			
			public const int TextAppearance_Compat_Notification_Info = 2131099655;
			
			public const int TextAppearance_Compat_Notification_Info_Media = 2131099648;
			
			public const int TextAppearance_Compat_Notification_Line2 = 2131099660;
			
			public const int TextAppearance_Compat_Notification_Line2_Media = 2131099652;
			
			public const int TextAppearance_Compat_Notification_Media = 2131099649;
			
			public const int TextAppearance_Compat_Notification_Time = 2131099656;
			
			public const int TextAppearance_Compat_Notification_Time_Media = 2131099650;
			
			public const int TextAppearance_Compat_Notification_Title = 2131099657;
			
			public const int TextAppearance_Compat_Notification_Title_Media = 2131099651;
			
			public const int TrainingHeaderContainer = 2131099737;
			
			public const int VASHorizontalLine = 2131099774;
			
			public const int VASMarker = 2131099775;
			
			public const int VeryLargeText = 2131099692;
			
			public const int VisitPreviewButton = 2131099674;
			
			public const int WhiteContainer = 2131099699;
			
			public const int WhiteLoginButton = 2131099761;
			
			public const int WhiteText = 2131099663;
			
			public const int Widget_Compat_NotificationActionContainer = 2131099658;
			
			public const int Widget_Compat_NotificationActionText = 2131099659;
			
			public const int Widget_Support_CoordinatorLayout = 2131099653;
			
			public const int WindowButton = 2131099680;
			
			public const int WindowButtonContainer = 2131099695;
			
			public const int WindowButtonDisabled = 2131099682;
			
			public const int WindowButtonNoPadding = 2131099679;
			
			public const int WindowButtonTopMargin = 2131099681;
			
			public const int WindowContainer = 2131099677;
			
			public const int WindowContainerOuter = 2131099676;
			
			public const int WindowContainerWhite = 2131099678;
			
			public const int WindowText = 2131099683;
			
			public const int WindowTextBold = 2131099688;
			
			public const int WindowTextDisabledIndent = 2131099690;
			
			public const int WindowTextGray = 2131099684;
			
			public const int WindowTextLarge = 2131099693;
			
			public const int WindowTextLargeWhite = 2131099694;
			
			public const int WindowTextLeft = 2131099686;
			
			public const int WindowTextPlain = 2131099687;
			
			public const int WindowTextPlainIndent = 2131099689;
			
			public const int WindowTextSmall = 2131099685;
			
			public const int WrapContent = 2131099665;
			
			public const int AlarmDialogTheme = 2131099813;
			
			public const int ChoiceThemeQuestion = 2131099814;
			
			public const int CompletedDiaryHeaderLayoutStyle = 2131099815;
			
			public const int CompletedDiaryListItemTextStyle = 2131099816;
			
			public const int CompletedDiaryScrollLayoutStyle = 2131099817;
			
			public const int Entry_CenteredControlWrapper = 2131099818;
			
			public const int HTMLDiv = 2131099819;
			
			public const int HTMLInput = 2131099820;
			
			public const int MaterialDialogSheet = 2131099821;
			
			public const int NumericQuestionAnswer = 2131099822;
			
			public const int PanelLeftSide1 = 2131099823;
			
			public const int PanelSubTitle1 = 2131099824;
			
			public const int PanelSubTitle2 = 2131099825;
			
			public const int PanelTitle1 = 2131099826;
			
			public const int PickerNumbers = 2131099827;
			
			public const int PickerNumbersDeco = 2131099828;
			
			public const int QuestionaireLeftParentStyleActivation = 2131099829;
			
			public const int QuestionaireLeftParentStyleActive = 2131099830;
			
			public const int QuestionaireLeftParentStyleDefault = 2131099831;
			
			public const int QuestionaireLeftTextStyleActivation = 2131099832;
			
			public const int QuestionaireLeftTextStyleActive = 2131099833;
			
			public const int QuestionaireLeftTextStyleDefault = 2131099834;
			
			public const int QuestionaireRiteParentStyleActivation = 2131099835;
			
			public const int QuestionaireRiteParentStyleActive = 2131099836;
			
			public const int QuestionaireRiteParentStyleDefault = 2131099837;
			
			public const int QuestionaireRowOutterStyleActivation = 2131099838;
			
			public const int QuestionaireRowOutterStyleActive = 2131099839;
			
			public const int QuestionaireRowOutterStyleDefault = 2131099840;
			
			public const int Questionnaire_Answer_Layout = 2131099841;
			
			public const int Questionnaire_Answer_TextView = 2131099842;
			
			public const int RelativeLayoutHorizontalCenter = 2131099843;
			
			public const int SiteBased_MainEntry = 2131099844;
			
			public const int SiteBased_Title = 2131099845;
			
			public const int TitleThemeQuestionDeco = 2131099846;
			
			public const int TitleThemeQuestionSite = 2131099847;
			
			public const int VerticalLine = 2131099848;
			
			public const int VerticalMarker = 2131099849;
			
			public const int VerticalSliderCenterLine = 2131099850;
			
			public const int VerticalSliderLine = 2131099851;
			
			public const int VisualAnalogScaleWidth = 2131099852;
			
			public const int checkboxtable = 2131099853;
			
			public const int checkboxtablescroll = 2131099854;
			
			public const int cislistitemlefttext = 2131099855;
			
			public const int cislistitemlefttextcontainer = 2131099856;
			
			public const int cislistitemmain = 2131099857;
			
			public const int cislistitemrighttextcontainer = 2131099858;
			
			public const int eCOAEntry_Input = 2131099859;
			
			public const int eCoaContainer_Base = 2131099860;
			
			public const int editTextStyle = 2131099861;
			
			public const int radiobuttongroup = 2131099862;
			
			public const int radiobuttongroup_site = 2131099863;
			
			public const int voice_MultiSelectIcon = 2131099864;
			
			public const int voice_NRSControl = 2131099865;
			
			public const int voice_NRSControlWrapper = 2131099866;
			
			public const int voice_NRSText = 2131099867;
			
			public const int voice_SingleSelectIcon = 2131099868;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Xml
		{
			
			public const int provider_paths = 2130968576;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
		
		public class Styleable
		{
			
			public static int[] ColorStateListItem = new int[] {
					16843173,
					16843551,
					2130771977};
			public const int ColorStateListItem_alpha = 2;
			public const int ColorStateListItem_android_alpha = 1;
			public const int ColorStateListItem_android_color = 0;
			
			public static int[] CoordinatorLayout = new int[] {
					2130771969,
					2130771970};
			public const int CoordinatorLayout_keylines = 0;
			public const int CoordinatorLayout_statusBarBackground = 1;
			
			public static int[] CoordinatorLayout_Layout = new int[] {
					16842931,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976};
			public const int CoordinatorLayout_Layout_android_layout_gravity = 0;
			public const int CoordinatorLayout_Layout_layout_anchor = 2;
			public const int CoordinatorLayout_Layout_layout_anchorGravity = 4;
			public const int CoordinatorLayout_Layout_layout_behavior = 1;
			public const int CoordinatorLayout_Layout_layout_dodgeInsetEdges = 6;
			public const int CoordinatorLayout_Layout_layout_insetEdge = 5;
			public const int CoordinatorLayout_Layout_layout_keyline = 3;
			
			public static int[] FontFamily = new int[] {
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			public const int FontFamily_fontProviderAuthority = 0;
			public const int FontFamily_fontProviderCerts = 3;
			public const int FontFamily_fontProviderFetchStrategy = 4;
			public const int FontFamily_fontProviderFetchTimeout = 5;
			public const int FontFamily_fontProviderPackage = 1;
			public const int FontFamily_fontProviderQuery = 2;
			
			public static int[] FontFamilyFont = new int[] {
					16844082,
					16844083,
					16844095,
					16844143,
					16844144,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988};
			public const int FontFamilyFont_android_font = 0;
			public const int FontFamilyFont_android_fontStyle = 2;
			public const int FontFamilyFont_android_fontVariationSettings = 4;
			public const int FontFamilyFont_android_fontWeight = 1;
			public const int FontFamilyFont_android_ttcIndex = 3;
			public const int FontFamilyFont_font = 6;
			public const int FontFamilyFont_fontStyle = 5;
			public const int FontFamilyFont_fontVariationSettings = 8;
			public const int FontFamilyFont_fontWeight = 7;
			public const int FontFamilyFont_ttcIndex = 9;
			
			public static int[] GradientColor = new int[] {
					16843165,
					16843166,
					16843169,
					16843170,
					16843171,
					16843172,
					16843265,
					16843275,
					16844048,
					16844049,
					16844050,
					16844051};
			public const int GradientColor_android_centerColor = 7;
			public const int GradientColor_android_centerX = 3;
			public const int GradientColor_android_centerY = 4;
			public const int GradientColor_android_endColor = 1;
			public const int GradientColor_android_endX = 10;
			public const int GradientColor_android_endY = 11;
			public const int GradientColor_android_gradientRadius = 5;
			public const int GradientColor_android_startColor = 0;
			public const int GradientColor_android_startX = 8;
			public const int GradientColor_android_startY = 9;
			public const int GradientColor_android_tileMode = 6;
			public const int GradientColor_android_type = 2;
			
			public static int[] GradientColorItem = new int[] {
					16843173,
					16844052};
			public const int GradientColorItem_android_color = 0;
			public const int GradientColorItem_android_offset = 1;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
