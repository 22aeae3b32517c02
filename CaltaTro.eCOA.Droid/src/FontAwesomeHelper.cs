/*
 * Supplies the Font Awesome icon font and a table of named glyph strings for Android views.
 * FontFamily loads the typeface from the app's assets, and each field holds one character from the
 * Unicode Private Use Area, which draws as an icon only when the view uses that typeface. A caller
 * first sets the view's typeface from FontFamily and then assigns one of these strings as its
 * text. A view left on another typeface won't show these icons. All members are static, so the
 * class is used without an instance, and each field is set once before first use.
 */
using Android.Content.Res;
using Android.Graphics;

namespace CaltaTro.eCOA.Droid
{
	/// <summary>
	/// Declared as an ordinary class although it has only static members, so code can still create
	/// an instance; an instance adds nothing because all state lives in the static fields.
	/// </summary>
	public class FontAwesomeHelper
	{
        /// <summary>
        /// Returns a Typeface built from the file fontawesome.ttf, resolved against the root of the
        /// assets passed in, normally the Assets of the current Context. Asset paths are
        /// case-sensitive, so the name must match the packaged file exactly. The result is meant
        /// for TextView.SetTypeface or Paint.SetTypeface on any view whose text is one of the
        /// fields below.
        /// </summary>
        public static Typeface FontFamily(AssetManager assets)
        {
            // Nothing is cached here, so callers that style many views can keep the returned
            // Typeface in a field and reuse it rather than calling this once per view.
            return Typeface.CreateFromAsset(assets, "fontawesome.ttf");
        }

        /// <summary>
        /// Stands apart from the run that follows and has a far higher value than its neighbours.
        /// Fields are grouped only loosely, so look a glyph up by name or by value, not by its
        /// position in the list.
        /// </summary>
        public static readonly string FAHeartbeat = "\uF21E";

        public static readonly string FAGlass = "\uF000";
        /// <summary>
        /// These are static readonly fields, not const, so they can't serve as switch case labels
        /// or attribute arguments. Compare icon text against them with == or string.Equals instead.
        /// </summary>
        public static readonly string FAMusic = "\uF001";
        public static readonly string FASearch = "\uF002";
        public static readonly string FAEnvelopeO = "\uF003";
        public static readonly string FAHeart = "\uF004";
        public static readonly string FAStar = "\uF005";
        public static readonly string FAStarO = "\uF006";
        public static readonly string FAUser = "\uF007";
        public static readonly string FAFilm = "\uF008";
        public static readonly string FAThLarge = "\uF009";
        public static readonly string FATh = "\uF00A";
        public static readonly string FAThList = "\uF00B";
        public static readonly string FACheck = "\uF00C";
        public static readonly string FATimes = "\uF00D";
        public static readonly string FASearchPlus = "\uF00E";
        /// <summary>
        /// The sequence jumps from FASearchPlus at F00E to F010, and values ending in F are skipped
        /// through most of the table. Add a field for a skipped value only if fontawesome.ttf has a
        /// glyph there.
        /// </summary>
        public static readonly string FASearchMinus = "\uF010";
        public static readonly string FAPowerOff = "\uF011";
        public static readonly string FASignal = "\uF012";
        public static readonly string FACog = "\uF013";
        public static readonly string FATrashO = "\uF014";
        public static readonly string FAHome = "\uF015";
        public static readonly string FAFileO = "\uF016";
        public static readonly string FAClockO = "\uF017";
        public static readonly string FARoad = "\uF018";
        public static readonly string FADownload = "\uF019";
        public static readonly string FAArrowCircleODown = "\uF01A";
        public static readonly string FAArrowCircleOUp = "\uF01B";
        public static readonly string FAInbox = "\uF01C";
        public static readonly string FAPlayCircleO = "\uF01D";
        public static readonly string FARepeat = "\uF01E";
        /// <summary>
        /// F01F and F020 have no field: the values go from FARepeat at F01E straight to F021.
        /// </summary>
        public static readonly string FARefresh = "\uF021";
        public static readonly string FAListAlt = "\uF022";
        public static readonly string FALock = "\uF023";
        public static readonly string FAFlag = "\uF024";
        public static readonly string FAHeadphones = "\uF025";
        public static readonly string FAVolumeOff = "\uF026";
        public static readonly string FAVolumeDown = "\uF027";
        public static readonly string FAVolumeUp = "\uF028";
        public static readonly string FAQrcode = "\uF029";
        public static readonly string FABarcode = "\uF02A";
        public static readonly string FATag = "\uF02B";
        public static readonly string FATags = "\uF02C";
        public static readonly string FABook = "\uF02D";
        public static readonly string FABookmark = "\uF02E";
        public static readonly string FAPrint = "\uF02F";
        public static readonly string FACamera = "\uF030";
        /// <summary>
        /// FAFont through FAAlignJustify hold the consecutive values F031 to F039. The four
        /// alignment glyphs at F036 to F039 run in the order left, center, right, justify.
        /// </summary>
        public static readonly string FAFont = "\uF031";
        public static readonly string FABold = "\uF032";
        public static readonly string FAItalic = "\uF033";
        public static readonly string FATextHeight = "\uF034";
        public static readonly string FATextWidth = "\uF035";
        public static readonly string FAAlignLeft = "\uF036";
        public static readonly string FAAlignCenter = "\uF037";
        public static readonly string FAAlignRight = "\uF038";
        public static readonly string FAAlignJustify = "\uF039";
        public static readonly string FAList = "\uF03A";
        public static readonly string FAOutdent = "\uF03B";
        public static readonly string FAIndent = "\uF03C";
        public static readonly string FAVideoCamera = "\uF03D";
        public static readonly string FAPictureO = "\uF03E";
        public static readonly string FAPencil = "\uF040";
        public static readonly string FAMapMarker = "\uF041";
        public static readonly string FAAdjust = "\uF042";
        public static readonly string FATint = "\uF043";
        public static readonly string FAPencilSquareO = "\uF044";
        public static readonly string FAShareSquareO = "\uF045";
        public static readonly string FACheckSquareO = "\uF046";
        public static readonly string FAArrows = "\uF047";
        /// <summary>
        /// The media control glyphs run from F048 to F052 with F04F skipped, so they are not
        /// symmetric around FAStop by plain offset. FAStop is F04D and FAForward is F04E, but
        /// FAFastForward is F050, not F04F.
        /// </summary>
        public static readonly string FAStepBackward = "\uF048";
        public static readonly string FAFastBackward = "\uF049";
        public static readonly string FABackward = "\uF04A";
        public static readonly string FAPlay = "\uF04B";
        public static readonly string FAPause = "\uF04C";
        public static readonly string FAStop = "\uF04D";
        public static readonly string FAForward = "\uF04E";
        public static readonly string FAFastForward = "\uF050";
        public static readonly string FAStepForward = "\uF051";
        public static readonly string FAEject = "\uF052";
        public static readonly string FAChevronLeft = "\uF053";
        public static readonly string FAChevronRight = "\uF054";
        public static readonly string FAPlusCircle = "\uF055";
        public static readonly string FAMinusCircle = "\uF056";
        public static readonly string FATimesCircle = "\uF057";
        public static readonly string FACheckCircle = "\uF058";
        public static readonly string FAQuestionCircle = "\uF059";
        public static readonly string FAInfoCircle = "\uF05A";
        public static readonly string FACrosshairs = "\uF05B";
        public static readonly string FATimesCircleO = "\uF05C";
        public static readonly string FACheckCircleO = "\uF05D";
        public static readonly string FABan = "\uF05E";
        /// <summary>
        /// FAArrowLeft through FAArrowDown are F060 to F063 in the order left, right, up, down.
        /// Other direction families below use different orders, so don't derive one family's
        /// direction from another family's offset.
        /// </summary>
        public static readonly string FAArrowLeft = "\uF060";
        public static readonly string FAArrowRight = "\uF061";
        public static readonly string FAArrowUp = "\uF062";
        public static readonly string FAArrowDown = "\uF063";
        public static readonly string FAShare = "\uF064";
        public static readonly string FAExpand = "\uF065";
        public static readonly string FACompress = "\uF066";
        public static readonly string FAPlus = "\uF067";
        public static readonly string FAMinus = "\uF068";
        public static readonly string FAAsterisk = "\uF069";
        public static readonly string FAExclamationCircle = "\uF06A";
        public static readonly string FAGift = "\uF06B";
        public static readonly string FALeaf = "\uF06C";
        public static readonly string FAFire = "\uF06D";
        public static readonly string FAEye = "\uF06E";
        /// <summary>
        /// F06F is skipped, so FAEyeSlash follows FAEye at F070 rather than F06F.
        /// </summary>
        public static readonly string FAEyeSlash = "\uF070";
        public static readonly string FAExclamationTriangle = "\uF071";
        public static readonly string FAPlane = "\uF072";
        public static readonly string FACalendar = "\uF073";
        public static readonly string FARandom = "\uF074";
        public static readonly string FAComment = "\uF075";
        public static readonly string FAMagnet = "\uF076";
        public static readonly string FAChevronUp = "\uF077";
        public static readonly string FAChevronDown = "\uF078";
        public static readonly string FARetweet = "\uF079";
        public static readonly string FAShoppingCart = "\uF07A";
        public static readonly string FAFolder = "\uF07B";
        public static readonly string FAFolderOpen = "\uF07C";
        public static readonly string FAArrowsV = "\uF07D";
        public static readonly string FAArrowsH = "\uF07E";
        public static readonly string FABarChartO = "\uF080";
        public static readonly string FATwitterSquare = "\uF081";
        public static readonly string FAFacebookSquare = "\uF082";
        public static readonly string FACameraRetro = "\uF083";
        public static readonly string FAKey = "\uF084";
        public static readonly string FACogs = "\uF085";
        public static readonly string FAComments = "\uF086";
        public static readonly string FAThumbsOUp = "\uF087";
        public static readonly string FAThumbsODown = "\uF088";
        public static readonly string FAStarHalf = "\uF089";
        public static readonly string FAHeartO = "\uF08A";
        public static readonly string FASignOut = "\uF08B";
        public static readonly string FALinkedinSquare = "\uF08C";
        public static readonly string FAThumbTack = "\uF08D";
        public static readonly string FAExternalLink = "\uF08E";
        public static readonly string FASignIn = "\uF090";
        public static readonly string FATrophy = "\uF091";
        public static readonly string FAGithubSquare = "\uF092";
        public static readonly string FAUpload = "\uF093";
        public static readonly string FALemonO = "\uF094";
        public static readonly string FAPhone = "\uF095";
        public static readonly string FASquareO = "\uF096";
        public static readonly string FABookmarkO = "\uF097";
        public static readonly string FAPhoneSquare = "\uF098";
        public static readonly string FATwitter = "\uF099";
        public static readonly string FAFacebook = "\uF09A";
        public static readonly string FAGithub = "\uF09B";
        public static readonly string FAUnlock = "\uF09C";
        public static readonly string FACreditCard = "\uF09D";
        public static readonly string FARss = "\uF09E";
        public static readonly string FAHddO = "\uF0A0";
        public static readonly string FABullhorn = "\uF0A1";
        /// <summary>
        /// Field order doesn't follow value order here. FABell sits between FABullhorn at F0A1 and
        /// FACertificate at F0A3 but holds F0F3, while F0A2 belongs to FABellO further down.
        /// </summary>
        public static readonly string FABell = "\uF0F3";
        public static readonly string FACertificate = "\uF0A3";
        /// <summary>
        /// The hand glyphs F0A4 to F0A7 run right, left, up, down. For example, FAHandOUp is F0A4 +
        /// 2 = F0A6, not the third slot that the arrow order would suggest.
        /// </summary>
        public static readonly string FAHandORight = "\uF0A4";
        public static readonly string FAHandOLeft = "\uF0A5";
        public static readonly string FAHandOUp = "\uF0A6";
        public static readonly string FAHandODown = "\uF0A7";
        /// <summary>
        /// The circled arrows F0A8 to F0AB use the same left, right, up, down order as FAArrowLeft
        /// to FAArrowDown, so each is its plain arrow plus 0x48.
        /// </summary>
        public static readonly string FAArrowCircleLeft = "\uF0A8";
        public static readonly string FAArrowCircleRight = "\uF0A9";
        public static readonly string FAArrowCircleUp = "\uF0AA";
        public static readonly string FAArrowCircleDown = "\uF0AB";
        public static readonly string FAGlobe = "\uF0AC";
        public static readonly string FAWrench = "\uF0AD";
        public static readonly string FATasks = "\uF0AE";
        public static readonly string FAFilter = "\uF0B0";
        public static readonly string FABriefcase = "\uF0B1";
        public static readonly string FAArrowsAlt = "\uF0B2";
        /// <summary>
        /// After FAArrowsAlt at F0B2 the values jump to F0C0, and F0B3 through F0BF have no fields.
        /// </summary>
        public static readonly string FAUsers = "\uF0C0";
        public static readonly string FALink = "\uF0C1";
        public static readonly string FACloud = "\uF0C2";
        public static readonly string FAFlask = "\uF0C3";
        public static readonly string FAScissors = "\uF0C4";
        public static readonly string FAFilesO = "\uF0C5";
        public static readonly string FAPaperclip = "\uF0C6";
        public static readonly string FAFloppyO = "\uF0C7";
        public static readonly string FASquare = "\uF0C8";
        public static readonly string FABars = "\uF0C9";
        public static readonly string FAListUl = "\uF0CA";
        public static readonly string FAListOl = "\uF0CB";
        public static readonly string FAStrikethrough = "\uF0CC";
        public static readonly string FAUnderline = "\uF0CD";
        public static readonly string FATable = "\uF0CE";
        public static readonly string FAMagic = "\uF0D0";
        public static readonly string FATruck = "\uF0D1";
        public static readonly string FAPinterest = "\uF0D2";
        public static readonly string FAPinterestSquare = "\uF0D3";
        public static readonly string FAGooglePlusSquare = "\uF0D4";
        public static readonly string FAGooglePlus = "\uF0D5";
        public static readonly string FAMoney = "\uF0D6";
        /// <summary>
        /// The carets F0D7 to F0DA run down, up, left, right, which is a third direction order in
        /// this table.
        /// </summary>
        public static readonly string FACaretDown = "\uF0D7";
        public static readonly string FACaretUp = "\uF0D8";
        public static readonly string FACaretLeft = "\uF0D9";
        public static readonly string FACaretRight = "\uF0DA";
        public static readonly string FAColumns = "\uF0DB";
        /// <summary>
        /// FASort, FASortAsc and FASortDesc are a consecutive triple at F0DC to F0DE, with the
        /// plain glyph first and then ascending and descending.
        /// </summary>
        public static readonly string FASort = "\uF0DC";
        public static readonly string FASortAsc = "\uF0DD";
        public static readonly string FASortDesc = "\uF0DE";
        public static readonly string FAEnvelope = "\uF0E0";
        public static readonly string FALinkedin = "\uF0E1";
        public static readonly string FAUndo = "\uF0E2";
        public static readonly string FAGavel = "\uF0E3";
        public static readonly string FATachometer = "\uF0E4";
        public static readonly string FACommentO = "\uF0E5";
        public static readonly string FACommentsO = "\uF0E6";
        public static readonly string FABolt = "\uF0E7";
        public static readonly string FASitemap = "\uF0E8";
        public static readonly string FAUmbrella = "\uF0E9";
        public static readonly string FAClipboard = "\uF0EA";
        public static readonly string FALightbulbO = "\uF0EB";
        public static readonly string FAExchange = "\uF0EC";
        public static readonly string FACloudDownload = "\uF0ED";
        public static readonly string FACloudUpload = "\uF0EE";
        public static readonly string FAUserMd = "\uF0F0";
        public static readonly string FAStethoscope = "\uF0F1";
        public static readonly string FASuitcase = "\uF0F2";
        /// <summary>
        /// Holds F0A2 although it sits among the F0F0 range; the matching FABell field holds F0F3.
        /// </summary>
        public static readonly string FABellO = "\uF0A2";
        public static readonly string FACoffee = "\uF0F4";
        public static readonly string FACutlery = "\uF0F5";
        public static readonly string FAFileTextO = "\uF0F6";
        public static readonly string FABuildingO = "\uF0F7";
        public static readonly string FAHospitalO = "\uF0F8";
        public static readonly string FAAmbulance = "\uF0F9";
        public static readonly string FAMedkit = "\uF0FA";
        public static readonly string FAFighterJet = "\uF0FB";
        public static readonly string FABeer = "\uF0FC";
        public static readonly string FAHSquare = "\uF0FD";
        public static readonly string FAPlusSquare = "\uF0FE";
        /// <summary>
        /// The double angles F100 to F103 and the single angles F104 to F107 use the same left,
        /// right, up, down order, so each single angle is its double plus 4. For example, FAAngleUp
        /// F106 = FAAngleDoubleUp F102 + 4.
        /// </summary>
        public static readonly string FAAngleDoubleLeft = "\uF100";
        public static readonly string FAAngleDoubleRight = "\uF101";
        public static readonly string FAAngleDoubleUp = "\uF102";
        public static readonly string FAAngleDoubleDown = "\uF103";
        public static readonly string FAAngleLeft = "\uF104";
        public static readonly string FAAngleRight = "\uF105";
        public static readonly string FAAngleUp = "\uF106";
        public static readonly string FAAngleDown = "\uF107";
        /// <summary>
        /// The four device glyphs run from F108 to F10B in the order desktop, laptop, tablet,
        /// mobile.
        /// </summary>
        public static readonly string FADesktop = "\uF108";
        public static readonly string FALaptop = "\uF109";
        public static readonly string FATablet = "\uF10A";
        public static readonly string FAMobile = "\uF10B";
        public static readonly string FACircleO = "\uF10C";
        public static readonly string FAQuoteLeft = "\uF10D";
        public static readonly string FAQuoteRight = "\uF10E";
        public static readonly string FASpinner = "\uF110";
        public static readonly string FACircle = "\uF111";
        public static readonly string FAReply = "\uF112";
        public static readonly string FAGithubAlt = "\uF113";
        public static readonly string FAFolderO = "\uF114";
        public static readonly string FAFolderOpenO = "\uF115";
        /// <summary>
        /// F116 and F117 have no fields, so the values jump from FAFolderOpenO at F115 to F118.
        /// </summary>
        public static readonly string FASmileO = "\uF118";
        public static readonly string FAFrownO = "\uF119";
        public static readonly string FAMehO = "\uF11A";
        public static readonly string FAGamepad = "\uF11B";
        public static readonly string FAKeyboardO = "\uF11C";
        public static readonly string FAFlagO = "\uF11D";
        public static readonly string FAFlagCheckered = "\uF11E";
        public static readonly string FATerminal = "\uF120";
        public static readonly string FACode = "\uF121";
        public static readonly string FAReplyAll = "\uF122";
        public static readonly string FAMailReplyAll = "\uF122"; // Same as FAReplyAll
        public static readonly string FAStarHalfO = "\uF123";
        public static readonly string FALocationArrow = "\uF124";
        public static readonly string FACrop = "\uF125";
        public static readonly string FACodeFork = "\uF126";
        public static readonly string FAChainBroken = "\uF127";
        public static readonly string FAQuestion = "\uF128";
        public static readonly string FAInfo = "\uF129";
        public static readonly string FAExclamation = "\uF12A";
        public static readonly string FASuperscript = "\uF12B";
        public static readonly string FASubscript = "\uF12C";
        public static readonly string FAEraser = "\uF12D";
        public static readonly string FAPuzzlePiece = "\uF12E";
        public static readonly string FAMicrophone = "\uF130";
        public static readonly string FAMicrophoneSlash = "\uF131";
        public static readonly string FAShield = "\uF132";
        public static readonly string FACalendarO = "\uF133";
        /// <summary>
        /// Sits beside FACalendarO but holds F271, far above every neighbouring value.
        /// </summary>
        public static readonly string FACalendarPlusO = "\uF271";
        public static readonly string FAFireExtinguisher = "\uF134";
        public static readonly string FARocket = "\uF135";
        public static readonly string FAMaxcdn = "\uF136";
        /// <summary>
        /// The chevron circles F137 to F13A again use the left, right, up, down order.
        /// </summary>
        public static readonly string FAChevronCircleLeft = "\uF137";
        public static readonly string FAChevronCircleRight = "\uF138";
        public static readonly string FAChevronCircleUp = "\uF139";
        public static readonly string FAChevronCircleDown = "\uF13A";
        public static readonly string FAHtml5 = "\uF13B";
        public static readonly string FACss3 = "\uF13C";
        public static readonly string FAAnchor = "\uF13D";
        public static readonly string FAUnlockAlt = "\uF13E";
        public static readonly string FABullseye = "\uF140";
        public static readonly string FAEllipsisH = "\uF141";
        public static readonly string FAEllipsisV = "\uF142";
        public static readonly string FARssSquare = "\uF143";
        public static readonly string FAPlayCircle = "\uF144";
        public static readonly string FATicket = "\uF145";
        public static readonly string FAMinusSquare = "\uF146";
        public static readonly string FAMinusSquareO = "\uF147";
        public static readonly string FALevelUp = "\uF148";
        public static readonly string FALevelDown = "\uF149";
        public static readonly string FACheckSquare = "\uF14A";
        public static readonly string FAPencilSquare = "\uF14B";
        public static readonly string FAExternalLinkSquare = "\uF14C";
        public static readonly string FAShareSquare = "\uF14D";
        public static readonly string FACompass = "\uF14E";
        /// <summary>
        /// The caret squares F150 to F152 run down, up, right. The left one is FACaretSquareOLeft
        /// at F191, much further down the list.
        /// </summary>
        public static readonly string FACaretSquareODown = "\uF150";
        public static readonly string FACaretSquareOUp = "\uF151";
        public static readonly string FACaretSquareORight = "\uF152";
        /// <summary>
        /// The currency glyphs hold the consecutive values F153 to F159, with FABtc at F15A next.
        /// FATry sits apart at F195.
        /// </summary>
        public static readonly string FAEur = "\uF153";
        public static readonly string FAGbp = "\uF154";
        public static readonly string FAUsd = "\uF155";
        public static readonly string FAInr = "\uF156";
        public static readonly string FAJpy = "\uF157";
        public static readonly string FARub = "\uF158";
        public static readonly string FAKrw = "\uF159";
        public static readonly string FABtc = "\uF15A";
        public static readonly string FAFile = "\uF15B";
        public static readonly string FAFileText = "\uF15C";
        /// <summary>
        /// Each sort pair places Asc before Desc on consecutive values. F15F is skipped between the
        /// alpha pair and the amount pair, so FASortAmountAsc is F160.
        /// </summary>
        public static readonly string FASortAlphaAsc = "\uF15D";
        public static readonly string FASortAlphaDesc = "\uF15E";
        public static readonly string FASortAmountAsc = "\uF160";
        public static readonly string FASortAmountDesc = "\uF161";
        public static readonly string FASortNumericAsc = "\uF162";
        public static readonly string FASortNumericDesc = "\uF163";
        public static readonly string FAThumbsUp = "\uF164";
        public static readonly string FAThumbsDown = "\uF165";
        public static readonly string FAYoutubeSquare = "\uF166";
        public static readonly string FAYoutube = "\uF167";
        public static readonly string FAXing = "\uF168";
        public static readonly string FAXingSquare = "\uF169";
        public static readonly string FAYoutubePlay = "\uF16A";
        public static readonly string FADropbox = "\uF16B";
        public static readonly string FAStackOverflow = "\uF16C";
        public static readonly string FAInstagram = "\uF16D";
        public static readonly string FAFlickr = "\uF16E";
        public static readonly string FAAdn = "\uF170";
        public static readonly string FABitbucket = "\uF171";
        public static readonly string FABitbucketSquare = "\uF172";
        public static readonly string FATumblr = "\uF173";
        public static readonly string FATumblrSquare = "\uF174";
        /// <summary>
        /// The long arrows F175 to F178 run down, up, left, right, which is yet another direction
        /// order.
        /// </summary>
        public static readonly string FALongArrowDown = "\uF175";
        public static readonly string FALongArrowUp = "\uF176";
        public static readonly string FALongArrowLeft = "\uF177";
        public static readonly string FALongArrowRight = "\uF178";
        public static readonly string FAApple = "\uF179";
        public static readonly string FAWindows = "\uF17A";
        public static readonly string FAAndroid = "\uF17B";
        public static readonly string FALinux = "\uF17C";
        public static readonly string FADribbble = "\uF17D";
        public static readonly string FASkype = "\uF17E";
        public static readonly string FAFoursquare = "\uF180";
        public static readonly string FATrello = "\uF181";
        public static readonly string FAFemale = "\uF182";
        public static readonly string FAMale = "\uF183";
        public static readonly string FAGittip = "\uF184";
        public static readonly string FASunO = "\uF185";
        public static readonly string FAMoonO = "\uF186";
        public static readonly string FAArchive = "\uF187";
        public static readonly string FABug = "\uF188";
        public static readonly string FAVk = "\uF189";
        public static readonly string FAWeibo = "\uF18A";
        public static readonly string FARenren = "\uF18B";
        public static readonly string FAPagelines = "\uF18C";
        public static readonly string FAStackExchange = "\uF18D";
        /// <summary>
        /// FAArrowCircleORight is F18E and FAArrowCircleOLeft is F190, while the down and up forms
        /// of this family sit much earlier at F01A and F01B.
        /// </summary>
        public static readonly string FAArrowCircleORight = "\uF18E";
        public static readonly string FAArrowCircleOLeft = "\uF190";
        public static readonly string FACaretSquareOLeft = "\uF191";
        public static readonly string FADotCircleO = "\uF192";
        public static readonly string FAWheelchair = "\uF193";
        public static readonly string FAVimeoSquare = "\uF194";
        public static readonly string FATry = "\uF195";
        public static readonly string FAPlusSquareO = "\uF196";
        /// <summary>
        /// F197 to F19C have no fields, so the value jumps from FAPlusSquareO at F196 to F19D.
        /// </summary>
        public static readonly string FAGraduationCap = "\uF19D";
        /// <summary>
        /// The battery values fall as the value rises, from full at F240 to empty at F244, with the
        /// fields listed out of that order. A level from 0 for empty to 4 for full maps to 0xF244
        /// minus the level; for example, level 2 gives F242, which is FABatteryHalf.
        /// </summary>
        public static readonly string FABatteryFull = "\uF240";
        public static readonly string FABatteryEmpty = "\uF244";
        public static readonly string FABatteryQuarter = "\uF243";
        public static readonly string FABatteryHalf = "\uF242";
        public static readonly string FABatteryThreeQuarters = "\uF241";
        /// <summary>
        /// FAWifi holds F1EB, out of step with the F24x values around it.
        /// </summary>
        public static readonly string FAWifi = "\uF1EB";
        /// <summary>
        /// Holds the same value F044 as FAPencilSquareO, so both names draw the same glyph and an
        /// equality check can't tell them apart.
        /// </summary>
        public static readonly string FAEdit = "\uF044";
    }
}
