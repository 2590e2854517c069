/*
 * Declares a fixed catalogue of lowercase, hyphen-separated name strings as compile-time
 * constants, one per identifier, and GetAsArray returns the same values gathered into a newly
 * built string array. The constants are the single source of the values; the array body only names
 * them. Removing or renaming a constant therefore breaks the build of GetAsArray, while adding one
 * leaves the array unchanged until it is also listed there. The class holds no state and needs no
 * call order: callers either pick one constant by name or enumerate the set through the array.
 */
namespace TalreTec.Lucide;

/// <summary>
/// Being static, the class cannot be instantiated or inherited, and const members are implicitly
/// static, so each value is reached as LucideNames.Name. Because they are const, the compiler
/// copies each value into the code that references it, so a changed string reaches another assembly
/// only after that assembly is rebuilt. Inside this class, each simple name declared below binds to
/// its constant before any type or namespace of the same name.
/// </summary>
public static class LucideNames {
	/// <summary>
	/// Capitals in an identifier mark where hyphens go, even when a word is a single letter:
	/// AArrowDown splits as A, Arrow, Down and becomes "a-arrow-down". The values are written out
	/// as literals, so a new constant needs its string typed by hand.
	/// </summary>
	public const string AArrowDown = "a-arrow-down";
	public const string AArrowUp = "a-arrow-up";
	/// <summary>
	/// The one-letter leading segment appears again: ALargeSmall splits into A, Large, Small,
	/// giving "a-large-small".
	/// </summary>
	public const string ALargeSmall = "a-large-small";
	public const string Accessibility = "accessibility";
	/// <summary>
	/// Inside this class, the simple name Activity means this constant, so code placed here that
	/// needs System.Diagnostics.Activity has to spell out its namespace.
	/// </summary>
	public const string Activity = "activity";
	public const string AirVent = "air-vent";
	public const string Airplay = "airplay";
	public const string AlarmClockCheck = "alarm-clock-check";
	public const string AlarmClockMinus = "alarm-clock-minus";
	public const string AlarmClockOff = "alarm-clock-off";
	public const string AlarmClockPlus = "alarm-clock-plus";
	/// <summary>
	/// The bare name is placed after its suffixed variants: "alarm-clock-check" through
	/// "alarm-clock-plus" precede "alarm-clock". GetAsArray lists them in the same sequence, so
	/// code reading its result by position sees this order.
	/// </summary>
	public const string AlarmClock = "alarm-clock";
	public const string AlarmSmoke = "alarm-smoke";
	public const string Album = "album";
	public const string AlignCenterHorizontal = "align-center-horizontal";
	public const string AlignCenterVertical = "align-center-vertical";
	public const string AlignEndHorizontal = "align-end-horizontal";
	public const string AlignEndVertical = "align-end-vertical";
	public const string AlignHorizontalDistributeCenter = "align-horizontal-distribute-center";
	public const string AlignHorizontalDistributeEnd = "align-horizontal-distribute-end";
	public const string AlignHorizontalDistributeStart = "align-horizontal-distribute-start";
	public const string AlignHorizontalJustifyCenter = "align-horizontal-justify-center";
	public const string AlignHorizontalJustifyEnd = "align-horizontal-justify-end";
	public const string AlignHorizontalJustifyStart = "align-horizontal-justify-start";
	public const string AlignHorizontalSpaceAround = "align-horizontal-space-around";
	public const string AlignHorizontalSpaceBetween = "align-horizontal-space-between";
	public const string AlignStartHorizontal = "align-start-horizontal";
	public const string AlignStartVertical = "align-start-vertical";
	public const string AlignVerticalDistributeCenter = "align-vertical-distribute-center";
	public const string AlignVerticalDistributeEnd = "align-vertical-distribute-end";
	public const string AlignVerticalDistributeStart = "align-vertical-distribute-start";
	public const string AlignVerticalJustifyCenter = "align-vertical-justify-center";
	public const string AlignVerticalJustifyEnd = "align-vertical-justify-end";
	public const string AlignVerticalJustifyStart = "align-vertical-justify-start";
	public const string AlignVerticalSpaceAround = "align-vertical-space-around";
	public const string AlignVerticalSpaceBetween = "align-vertical-space-between";
	public const string Ambulance = "ambulance";
	public const string Ampersand = "ampersand";
	public const string Ampersands = "ampersands";
	public const string Amphora = "amphora";
	public const string Anchor = "anchor";
	public const string Angry = "angry";
	public const string Annoyed = "annoyed";
	public const string Antenna = "antenna";
	public const string Anvil = "anvil";
	public const string Aperture = "aperture";
	public const string AppWindowMac = "app-window-mac";
	/// <summary>
	/// AppWindow follows AppWindowMac for the same reason AlarmClock follows its variants: the
	/// longer hyphenated name is placed first.
	/// </summary>
	public const string AppWindow = "app-window";
	public const string Apple = "apple";
	public const string ArchiveRestore = "archive-restore";
	public const string ArchiveX = "archive-x";
	public const string Archive = "archive";
	public const string Armchair = "armchair";
	public const string ArrowBigDownDash = "arrow-big-down-dash";
	public const string ArrowBigDown = "arrow-big-down";
	public const string ArrowBigLeftDash = "arrow-big-left-dash";
	public const string ArrowBigLeft = "arrow-big-left";
	public const string ArrowBigRightDash = "arrow-big-right-dash";
	public const string ArrowBigRight = "arrow-big-right";
	public const string ArrowBigUpDash = "arrow-big-up-dash";
	public const string ArrowBigUp = "arrow-big-up";
	/// <summary>
	/// Digits in an identifier do not map to one fixed spelling. ArrowDown01 keeps each digit as
	/// its own segment, "arrow-down-0-1", whereas Clock10 further down keeps two digits together as
	/// "clock-10". A string rebuilt from the identifier alone could therefore differ from the
	/// literal value.
	/// </summary>
	public const string ArrowDown01 = "arrow-down-0-1";
	/// <summary>
	/// ArrowDown10 gives "arrow-down-1-0". Because '0' orders before '1', ArrowDown01 sits before
	/// it in both the declarations and the array.
	/// </summary>
	public const string ArrowDown10 = "arrow-down-1-0";
	/// <summary>
	/// Each single capital letter forms its own segment: ArrowDownAZ becomes "arrow-down-a-z", and
	/// ArrowDownZA below becomes "arrow-down-z-a".
	/// </summary>
	public const string ArrowDownAZ = "arrow-down-a-z";
	public const string ArrowDownFromLine = "arrow-down-from-line";
	public const string ArrowDownLeft = "arrow-down-left";
	public const string ArrowDownNarrowWide = "arrow-down-narrow-wide";
	public const string ArrowDownRight = "arrow-down-right";
	public const string ArrowDownToDot = "arrow-down-to-dot";
	public const string ArrowDownToLine = "arrow-down-to-line";
	public const string ArrowDownUp = "arrow-down-up";
	public const string ArrowDownWideNarrow = "arrow-down-wide-narrow";
	public const string ArrowDownZA = "arrow-down-z-a";
	/// <summary>
	/// ArrowDown closes the run of names starting "arrow-down-" and comes after ArrowDownZA,
	/// matching the variants-first order used for AlarmClock.
	/// </summary>
	public const string ArrowDown = "arrow-down";
	public const string ArrowLeftFromLine = "arrow-left-from-line";
	public const string ArrowLeftRight = "arrow-left-right";
	public const string ArrowLeftToLine = "arrow-left-to-line";
	public const string ArrowLeft = "arrow-left";
	public const string ArrowRightFromLine = "arrow-right-from-line";
	public const string ArrowRightLeft = "arrow-right-left";
	public const string ArrowRightToLine = "arrow-right-to-line";
	public const string ArrowRight = "arrow-right";
	public const string ArrowUp01 = "arrow-up-0-1";
	public const string ArrowUp10 = "arrow-up-1-0";
	public const string ArrowUpAZ = "arrow-up-a-z";
	public const string ArrowUpDown = "arrow-up-down";
	public const string ArrowUpFromDot = "arrow-up-from-dot";
	public const string ArrowUpFromLine = "arrow-up-from-line";
	public const string ArrowUpLeft = "arrow-up-left";
	public const string ArrowUpNarrowWide = "arrow-up-narrow-wide";
	public const string ArrowUpRight = "arrow-up-right";
	public const string ArrowUpToLine = "arrow-up-to-line";
	public const string ArrowUpWideNarrow = "arrow-up-wide-narrow";
	public const string ArrowUpZA = "arrow-up-z-a";
	public const string ArrowUp = "arrow-up";
	/// <summary>
	/// ArrowsUpFromLine follows ArrowUp because the two strings first differ at the sixth
	/// character. There "arrow-up" has '-' and "arrows-up-from-line" has 's', and '-' has the lower
	/// character code.
	/// </summary>
	public const string ArrowsUpFromLine = "arrows-up-from-line";
	public const string Asterisk = "asterisk";
	public const string Astroid = "astroid";
	public const string AtSign = "at-sign";
	public const string Atom = "atom";
	public const string AudioLines = "audio-lines";
	public const string AudioWaveform = "audio-waveform";
	public const string Award = "award";
	public const string Axe = "axe";
	/// <summary>
	/// A digit followed by a lowercase letter stays in one segment: Axis3d gives "axis-3d", not
	/// "axis-3-d". The same spelling is used for FileAxis3d, Move3d, Rotate3d and Scale3d.
	/// </summary>
	public const string Axis3d = "axis-3d";
	public const string Baby = "baby";
	public const string Backpack = "backpack";
	public const string BadgeAlert = "badge-alert";
	public const string BadgeCent = "badge-cent";
	public const string BadgeCheck = "badge-check";
	public const string BadgeDollarSign = "badge-dollar-sign";
	public const string BadgeEuro = "badge-euro";
	public const string BadgeIndianRupee = "badge-indian-rupee";
	public const string BadgeInfo = "badge-info";
	public const string BadgeJapaneseYen = "badge-japanese-yen";
	public const string BadgeMinus = "badge-minus";
	public const string BadgePercent = "badge-percent";
	public const string BadgePlus = "badge-plus";
	public const string BadgePoundSterling = "badge-pound-sterling";
	public const string BadgeQuestionMark = "badge-question-mark";
	public const string BadgeRussianRuble = "badge-russian-ruble";
	public const string BadgeSwissFranc = "badge-swiss-franc";
	public const string BadgeTurkishLira = "badge-turkish-lira";
	public const string BadgeX = "badge-x";
	/// <summary>
	/// Badge comes after BadgeX and the other "badge-" variants, keeping the order seen for
	/// AlarmClock.
	/// </summary>
	public const string Badge = "badge";
	public const string BaggageClaim = "baggage-claim";
	public const string Balloon = "balloon";
	public const string Ban = "ban";
	public const string Banana = "banana";
	public const string Bandage = "bandage";
	public const string BanknoteArrowDown = "banknote-arrow-down";
	public const string BanknoteArrowUp = "banknote-arrow-up";
	public const string BanknoteX = "banknote-x";
	public const string Banknote = "banknote";
	public const string Barcode = "barcode";
	public const string Barrel = "barrel";
	public const string Baseline = "baseline";
	public const string Bath = "bath";
	public const string BatteryCharging = "battery-charging";
	public const string BatteryFull = "battery-full";
	public const string BatteryLow = "battery-low";
	public const string BatteryMedium = "battery-medium";
	public const string BatteryPlus = "battery-plus";
	public const string BatteryWarning = "battery-warning";
	public const string Battery = "battery";
	public const string Beaker = "beaker";
	public const string BeanOff = "bean-off";
	public const string Bean = "bean";
	public const string BedDouble = "bed-double";
	public const string BedSingle = "bed-single";
	public const string Bed = "bed";
	public const string BeefOff = "beef-off";
	public const string Beef = "beef";
	public const string BeerOff = "beer-off";
	public const string Beer = "beer";
	public const string BellCheck = "bell-check";
	public const string BellDot = "bell-dot";
	public const string BellElectric = "bell-electric";
	public const string BellMinus = "bell-minus";
	public const string BellOff = "bell-off";
	public const string BellPlus = "bell-plus";
	public const string BellRing = "bell-ring";
	public const string Bell = "bell";
	public const string BetweenHorizontalEnd = "between-horizontal-end";
	public const string BetweenHorizontalStart = "between-horizontal-start";
	public const string BetweenVerticalEnd = "between-vertical-end";
	public const string BetweenVerticalStart = "between-vertical-start";
	public const string BicepsFlexed = "biceps-flexed";
	public const string Bike = "bike";
	public const string Binary = "binary";
	public const string Binoculars = "binoculars";
	public const string Biohazard = "biohazard";
	public const string Bird = "bird";
	public const string Birdhouse = "birdhouse";
	public const string Bitcoin = "bitcoin";
	public const string Blend = "blend";
	public const string Blinds = "blinds";
	public const string Blocks = "blocks";
	public const string BluetoothConnected = "bluetooth-connected";
	public const string BluetoothOff = "bluetooth-off";
	public const string BluetoothSearching = "bluetooth-searching";
	public const string Bluetooth = "bluetooth";
	public const string Bold = "bold";
	public const string Bolt = "bolt";
	public const string Bomb = "bomb";
	public const string Bone = "bone";
	public const string BookA = "book-a";
	public const string BookAlert = "book-alert";
	public const string BookAudio = "book-audio";
	public const string BookCheck = "book-check";
	public const string BookCopy = "book-copy";
	public const string BookDashed = "book-dashed";
	public const string BookDown = "book-down";
	public const string BookHeadphones = "book-headphones";
	public const string BookHeart = "book-heart";
	public const string BookImage = "book-image";
	public const string BookKey = "book-key";
	public const string BookLock = "book-lock";
	public const string BookMarked = "book-marked";
	public const string BookMinus = "book-minus";
	public const string BookOpenCheck = "book-open-check";
	public const string BookOpenText = "book-open-text";
	public const string BookOpen = "book-open";
	public const string BookPlus = "book-plus";
	public const string BookSearch = "book-search";
	public const string BookText = "book-text";
	public const string BookType = "book-type";
	/// <summary>
	/// A trailing digit segment is treated like any other suffix: BookUp2, "book-up-2", precedes
	/// BookUp, "book-up".
	/// </summary>
	public const string BookUp2 = "book-up-2";
	public const string BookUp = "book-up";
	public const string BookUser = "book-user";
	public const string BookX = "book-x";
	/// <summary>
	/// The end of a bare name is placed after a hyphen but before a letter. That is why "book"
	/// lands after "book-x" yet before "bookmark-check" on the next line.
	/// </summary>
	public const string Book = "book";
	public const string BookmarkCheck = "bookmark-check";
	public const string BookmarkMinus = "bookmark-minus";
	public const string BookmarkOff = "bookmark-off";
	public const string BookmarkPlus = "bookmark-plus";
	public const string BookmarkX = "bookmark-x";
	public const string Bookmark = "bookmark";
	public const string BoomBox = "boom-box";
	public const string BotMessageSquare = "bot-message-square";
	public const string BotOff = "bot-off";
	public const string Bot = "bot";
	public const string BottleWine = "bottle-wine";
	public const string BowArrow = "bow-arrow";
	public const string Box = "box";
	public const string Boxes = "boxes";
	public const string Braces = "braces";
	public const string Brackets = "brackets";
	public const string BrainCircuit = "brain-circuit";
	public const string BrainCog = "brain-cog";
	public const string Brain = "brain";
	public const string BrickWallFire = "brick-wall-fire";
	public const string BrickWallShield = "brick-wall-shield";
	public const string BrickWall = "brick-wall";
	public const string BriefcaseBusiness = "briefcase-business";
	public const string BriefcaseConveyorBelt = "briefcase-conveyor-belt";
	public const string BriefcaseMedical = "briefcase-medical";
	public const string Briefcase = "briefcase";
	public const string BringToFront = "bring-to-front";
	public const string BrushCleaning = "brush-cleaning";
	public const string Brush = "brush";
	public const string Bubbles = "bubbles";
	public const string BugOff = "bug-off";
	public const string BugPlay = "bug-play";
	public const string Bug = "bug";
	/// <summary>
	/// Building2, "building-2", comes before Building, following the same end-after-hyphen
	/// placement as Book.
	/// </summary>
	public const string Building2 = "building-2";
	public const string Building = "building";
	public const string BusFront = "bus-front";
	public const string Bus = "bus";
	public const string CableCar = "cable-car";
	public const string Cable = "cable";
	public const string CakeSlice = "cake-slice";
	public const string Cake = "cake";
	public const string Calculator = "calculator";
	/// <summary>
	/// Calendar1 heads the calendar run because '1' orders before every letter, so "calendar-1"
	/// precedes "calendar-arrow-down".
	/// </summary>
	public const string Calendar1 = "calendar-1";
	public const string CalendarArrowDown = "calendar-arrow-down";
	public const string CalendarArrowUp = "calendar-arrow-up";
	public const string CalendarCheck2 = "calendar-check-2";
	public const string CalendarCheck = "calendar-check";
	public const string CalendarClock = "calendar-clock";
	public const string CalendarCog = "calendar-cog";
	public const string CalendarDays = "calendar-days";
	public const string CalendarFold = "calendar-fold";
	public const string CalendarHeart = "calendar-heart";
	public const string CalendarMinus2 = "calendar-minus-2";
	public const string CalendarMinus = "calendar-minus";
	public const string CalendarOff = "calendar-off";
	public const string CalendarPlus2 = "calendar-plus-2";
	public const string CalendarPlus = "calendar-plus";
	public const string CalendarRange = "calendar-range";
	public const string CalendarSearch = "calendar-search";
	public const string CalendarSync = "calendar-sync";
	public const string CalendarX2 = "calendar-x-2";
	public const string CalendarX = "calendar-x";
	/// <summary>
	/// Compared with "calendars", the end of "calendar" meets the letter 's' and is placed first,
	/// the opposite of its placement after "calendar-x". Inside this class, Calendar also means
	/// this constant rather than System.Globalization.Calendar.
	/// </summary>
	public const string Calendar = "calendar";
	public const string Calendars = "calendars";
	public const string CameraOff = "camera-off";
	public const string Camera = "camera";
	public const string CandyCane = "candy-cane";
	public const string CandyOff = "candy-off";
	public const string Candy = "candy";
	public const string CannabisOff = "cannabis-off";
	public const string Cannabis = "cannabis";
	public const string CaptionsOff = "captions-off";
	public const string Captions = "captions";
	public const string CarFront = "car-front";
	public const string CarTaxiFront = "car-taxi-front";
	public const string Car = "car";
	public const string Caravan = "caravan";
	public const string CardSim = "card-sim";
	public const string Carrot = "carrot";
	public const string CaseLower = "case-lower";
	public const string CaseSensitive = "case-sensitive";
	public const string CaseUpper = "case-upper";
	public const string CassetteTape = "cassette-tape";
	public const string Cast = "cast";
	public const string Castle = "castle";
	public const string Cat = "cat";
	/// <summary>
	/// Acronyms are written as one capitalised word in the identifier, so Cctv lowercases whole to
	/// "cctv" and CctvOff to "cctv-off", with no hyphen inside the acronym.
	/// </summary>
	public const string CctvOff = "cctv-off";
	public const string Cctv = "cctv";
	public const string ChartArea = "chart-area";
	public const string ChartBarBig = "chart-bar-big";
	public const string ChartBarDecreasing = "chart-bar-decreasing";
	public const string ChartBarIncreasing = "chart-bar-increasing";
	public const string ChartBarStacked = "chart-bar-stacked";
	public const string ChartBar = "chart-bar";
	public const string ChartCandlestick = "chart-candlestick";
	public const string ChartColumnBig = "chart-column-big";
	public const string ChartColumnDecreasing = "chart-column-decreasing";
	public const string ChartColumnIncreasing = "chart-column-increasing";
	public const string ChartColumnStacked = "chart-column-stacked";
	public const string ChartColumn = "chart-column";
	public const string ChartGantt = "chart-gantt";
	public const string ChartLine = "chart-line";
	public const string ChartNetwork = "chart-network";
	public const string ChartNoAxesColumnDecreasing = "chart-no-axes-column-decreasing";
	public const string ChartNoAxesColumnIncreasing = "chart-no-axes-column-increasing";
	public const string ChartNoAxesColumn = "chart-no-axes-column";
	public const string ChartNoAxesCombined = "chart-no-axes-combined";
	public const string ChartNoAxesGantt = "chart-no-axes-gantt";
	public const string ChartPie = "chart-pie";
	public const string ChartScatter = "chart-scatter";
	public const string ChartSpline = "chart-spline";
	public const string CheckCheck = "check-check";
	public const string CheckLine = "check-line";
	public const string Check = "check";
	public const string ChefHat = "chef-hat";
	public const string Cherry = "cherry";
	public const string ChessBishop = "chess-bishop";
	public const string ChessKing = "chess-king";
	public const string ChessKnight = "chess-knight";
	public const string ChessPawn = "chess-pawn";
	public const string ChessQueen = "chess-queen";
	public const string ChessRook = "chess-rook";
	public const string ChevronDown = "chevron-down";
	public const string ChevronFirst = "chevron-first";
	public const string ChevronLast = "chevron-last";
	public const string ChevronLeft = "chevron-left";
	public const string ChevronRight = "chevron-right";
	public const string ChevronUp = "chevron-up";
	public const string ChevronsDownUp = "chevrons-down-up";
	public const string ChevronsDown = "chevrons-down";
	public const string ChevronsLeftRightEllipsis = "chevrons-left-right-ellipsis";
	public const string ChevronsLeftRight = "chevrons-left-right";
	public const string ChevronsLeft = "chevrons-left";
	public const string ChevronsRightLeft = "chevrons-right-left";
	public const string ChevronsRight = "chevrons-right";
	public const string ChevronsUpDown = "chevrons-up-down";
	public const string ChevronsUp = "chevrons-up";
	public const string Church = "church";
	public const string CigaretteOff = "cigarette-off";
	public const string Cigarette = "cigarette";
	public const string CircleAlert = "circle-alert";
	public const string CircleArrowDown = "circle-arrow-down";
	public const string CircleArrowLeft = "circle-arrow-left";
	public const string CircleArrowOutDownLeft = "circle-arrow-out-down-left";
	public const string CircleArrowOutDownRight = "circle-arrow-out-down-right";
	public const string CircleArrowOutUpLeft = "circle-arrow-out-up-left";
	public const string CircleArrowOutUpRight = "circle-arrow-out-up-right";
	public const string CircleArrowRight = "circle-arrow-right";
	public const string CircleArrowUp = "circle-arrow-up";
	public const string CircleCheckBig = "circle-check-big";
	public const string CircleCheck = "circle-check";
	public const string CircleChevronDown = "circle-chevron-down";
	public const string CircleChevronLeft = "circle-chevron-left";
	public const string CircleChevronRight = "circle-chevron-right";
	public const string CircleChevronUp = "circle-chevron-up";
	public const string CircleDashed = "circle-dashed";
	public const string CircleDivide = "circle-divide";
	public const string CircleDollarSign = "circle-dollar-sign";
	public const string CircleDotDashed = "circle-dot-dashed";
	public const string CircleDot = "circle-dot";
	public const string CircleEllipsis = "circle-ellipsis";
	public const string CircleEqual = "circle-equal";
	public const string CircleFadingArrowUp = "circle-fading-arrow-up";
	public const string CircleFadingPlus = "circle-fading-plus";
	public const string CircleGauge = "circle-gauge";
	public const string CircleMinus = "circle-minus";
	public const string CircleOff = "circle-off";
	public const string CircleParkingOff = "circle-parking-off";
	public const string CircleParking = "circle-parking";
	public const string CirclePause = "circle-pause";
	public const string CirclePercent = "circle-percent";
	public const string CirclePile = "circle-pile";
	public const string CirclePlay = "circle-play";
	public const string CirclePlus = "circle-plus";
	public const string CirclePoundSterling = "circle-pound-sterling";
	public const string CirclePower = "circle-power";
	public const string CircleQuestionMark = "circle-question-mark";
	public const string CircleSlash2 = "circle-slash-2";
	public const string CircleSlash = "circle-slash";
	public const string CircleSmall = "circle-small";
	public const string CircleStar = "circle-star";
	public const string CircleStop = "circle-stop";
	public const string CircleUserRound = "circle-user-round";
	public const string CircleUser = "circle-user";
	public const string CircleX = "circle-x";
	public const string Circle = "circle";
	public const string CircuitBoard = "circuit-board";
	public const string Citrus = "citrus";
	public const string Clapperboard = "clapperboard";
	public const string ClipboardCheck = "clipboard-check";
	public const string ClipboardClock = "clipboard-clock";
	public const string ClipboardCopy = "clipboard-copy";
	public const string ClipboardList = "clipboard-list";
	public const string ClipboardMinus = "clipboard-minus";
	public const string ClipboardPaste = "clipboard-paste";
	public const string ClipboardPenLine = "clipboard-pen-line";
	public const string ClipboardPen = "clipboard-pen";
	public const string ClipboardPlus = "clipboard-plus";
	public const string ClipboardType = "clipboard-type";
	public const string ClipboardX = "clipboard-x";
	public const string Clipboard = "clipboard";
	/// <summary>
	/// Numbered names are ordered character by character, not by numeric value: "clock-1",
	/// "clock-10", "clock-11" and "clock-12" all come before "clock-2". The end of "clock-1" is
	/// placed before the '0' of "clock-10".
	/// </summary>
	public const string Clock1 = "clock-1";
	/// <summary>
	/// Clock10 keeps both digits in one segment, "clock-10", in contrast to ArrowDown10's
	/// "arrow-down-1-0".
	/// </summary>
	public const string Clock10 = "clock-10";
	public const string Clock11 = "clock-11";
	public const string Clock12 = "clock-12";
	public const string Clock2 = "clock-2";
	public const string Clock3 = "clock-3";
	public const string Clock4 = "clock-4";
	public const string Clock5 = "clock-5";
	public const string Clock6 = "clock-6";
	public const string Clock7 = "clock-7";
	public const string Clock8 = "clock-8";
	/// <summary>
	/// Clock9 sits just before ClockAlert because digits order ahead of letters, so "clock-9"
	/// precedes "clock-alert".
	/// </summary>
	public const string Clock9 = "clock-9";
	public const string ClockAlert = "clock-alert";
	public const string ClockArrowDown = "clock-arrow-down";
	public const string ClockArrowUp = "clock-arrow-up";
	public const string ClockCheck = "clock-check";
	public const string ClockFading = "clock-fading";
	public const string ClockPlus = "clock-plus";
	public const string Clock = "clock";
	public const string ClosedCaption = "closed-caption";
	public const string CloudAlert = "cloud-alert";
	public const string CloudBackup = "cloud-backup";
	public const string CloudCheck = "cloud-check";
	public const string CloudCog = "cloud-cog";
	public const string CloudDownload = "cloud-download";
	public const string CloudDrizzle = "cloud-drizzle";
	public const string CloudFog = "cloud-fog";
	public const string CloudHail = "cloud-hail";
	public const string CloudLightning = "cloud-lightning";
	public const string CloudMoonRain = "cloud-moon-rain";
	public const string CloudMoon = "cloud-moon";
	public const string CloudOff = "cloud-off";
	public const string CloudRainWind = "cloud-rain-wind";
	public const string CloudRain = "cloud-rain";
	public const string CloudSnow = "cloud-snow";
	public const string CloudSunRain = "cloud-sun-rain";
	public const string CloudSun = "cloud-sun";
	public const string CloudSync = "cloud-sync";
	public const string CloudUpload = "cloud-upload";
	public const string Cloud = "cloud";
	public const string Cloudy = "cloudy";
	public const string Clover = "clover";
	public const string Club = "club";
	public const string CodeXml = "code-xml";
	public const string Code = "code";
	public const string Coffee = "coffee";
	public const string Cog = "cog";
	public const string Coins = "coins";
	public const string Columns2 = "columns-2";
	public const string Columns3Cog = "columns-3-cog";
	public const string Columns3 = "columns-3";
	public const string Columns4 = "columns-4";
	public const string Combine = "combine";
	/// <summary>
	/// From Command onward, GetAsArray writes each entry as LucideNames.Name instead of the bare
	/// name used for earlier entries. Inside the class both forms bind to the same constant, so the
	/// two parts of the array behave alike.
	/// </summary>
	public const string Command = "command";
	public const string Compass = "compass";
	public const string Component = "component";
	public const string Computer = "computer";
	public const string ConciergeBell = "concierge-bell";
	public const string Cone = "cone";
	public const string Construction = "construction";
	public const string ContactRound = "contact-round";
	public const string Contact = "contact";
	public const string Container = "container";
	public const string Contrast = "contrast";
	public const string Cookie = "cookie";
	public const string CookingPot = "cooking-pot";
	public const string CopyCheck = "copy-check";
	public const string CopyMinus = "copy-minus";
	public const string CopyPlus = "copy-plus";
	public const string CopySlash = "copy-slash";
	public const string CopyX = "copy-x";
	public const string Copy = "copy";
	public const string Copyleft = "copyleft";
	public const string Copyright = "copyright";
	public const string CornerDownLeft = "corner-down-left";
	public const string CornerDownRight = "corner-down-right";
	public const string CornerLeftDown = "corner-left-down";
	public const string CornerLeftUp = "corner-left-up";
	public const string CornerRightDown = "corner-right-down";
	public const string CornerRightUp = "corner-right-up";
	public const string CornerUpLeft = "corner-up-left";
	public const string CornerUpRight = "corner-up-right";
	public const string Cpu = "cpu";
	public const string CreativeCommons = "creative-commons";
	public const string CreditCard = "credit-card";
	public const string Croissant = "croissant";
	public const string Crop = "crop";
	public const string Cross = "cross";
	public const string Crosshair = "crosshair";
	public const string Crown = "crown";
	public const string Cuboid = "cuboid";
	public const string CupSoda = "cup-soda";
	public const string Currency = "currency";
	public const string Cylinder = "cylinder";
	public const string Dam = "dam";
	public const string DatabaseBackup = "database-backup";
	public const string DatabaseSearch = "database-search";
	public const string DatabaseZap = "database-zap";
	public const string Database = "database";
	public const string DecimalsArrowLeft = "decimals-arrow-left";
	public const string DecimalsArrowRight = "decimals-arrow-right";
	public const string Delete = "delete";
	public const string Dessert = "dessert";
	public const string Diameter = "diameter";
	public const string DiamondMinus = "diamond-minus";
	public const string DiamondPercent = "diamond-percent";
	public const string DiamondPlus = "diamond-plus";
	public const string Diamond = "diamond";
	/// <summary>
	/// Dice1 through Dice6 precede Dices, because "dice-" diverges from "dices" at the hyphen,
	/// which orders before 's'.
	/// </summary>
	public const string Dice1 = "dice-1";
	public const string Dice2 = "dice-2";
	public const string Dice3 = "dice-3";
	public const string Dice4 = "dice-4";
	public const string Dice5 = "dice-5";
	public const string Dice6 = "dice-6";
	public const string Dices = "dices";
	public const string Diff = "diff";
	public const string Disc2 = "disc-2";
	public const string Disc3 = "disc-3";
	public const string DiscAlbum = "disc-album";
	public const string Disc = "disc";
	public const string Divide = "divide";
	public const string DnaOff = "dna-off";
	public const string Dna = "dna";
	public const string Dock = "dock";
	public const string Dog = "dog";
	public const string DollarSign = "dollar-sign";
	public const string Donut = "donut";
	public const string DoorClosedLocked = "door-closed-locked";
	public const string DoorClosed = "door-closed";
	public const string DoorOpen = "door-open";
	public const string Dot = "dot";
	public const string Download = "download";
	public const string DraftingCompass = "drafting-compass";
	public const string Drama = "drama";
	public const string Drill = "drill";
	public const string Drone = "drone";
	public const string DropletOff = "droplet-off";
	public const string Droplet = "droplet";
	public const string Droplets = "droplets";
	public const string Drum = "drum";
	public const string Drumstick = "drumstick";
	public const string Dumbbell = "dumbbell";
	public const string EarOff = "ear-off";
	public const string Ear = "ear";
	public const string EarthLock = "earth-lock";
	public const string Earth = "earth";
	public const string Eclipse = "eclipse";
	public const string EggFried = "egg-fried";
	public const string EggOff = "egg-off";
	public const string Egg = "egg";
	public const string Ellipse = "ellipse";
	public const string EllipsisVertical = "ellipsis-vertical";
	public const string Ellipsis = "ellipsis";
	public const string EqualApproximately = "equal-approximately";
	public const string EqualNot = "equal-not";
	public const string Equal = "equal";
	public const string Eraser = "eraser";
	public const string EthernetPort = "ethernet-port";
	public const string Euro = "euro";
	public const string EvCharger = "ev-charger";
	public const string Expand = "expand";
	public const string ExternalLink = "external-link";
	public const string EyeClosed = "eye-closed";
	public const string EyeOff = "eye-off";
	public const string Eye = "eye";
	public const string Factory = "factory";
	public const string Fan = "fan";
	public const string FastForward = "fast-forward";
	public const string Feather = "feather";
	public const string Fence = "fence";
	public const string FerrisWheel = "ferris-wheel";
	public const string FileArchive = "file-archive";
	public const string FileAxis3d = "file-axis-3d";
	public const string FileBadge = "file-badge";
	public const string FileBox = "file-box";
	public const string FileBracesCorner = "file-braces-corner";
	public const string FileBraces = "file-braces";
	public const string FileChartColumnIncreasing = "file-chart-column-increasing";
	public const string FileChartColumn = "file-chart-column";
	public const string FileChartLine = "file-chart-line";
	public const string FileChartPie = "file-chart-pie";
	public const string FileCheckCorner = "file-check-corner";
	public const string FileCheck = "file-check";
	public const string FileClock = "file-clock";
	public const string FileCodeCorner = "file-code-corner";
	public const string FileCode = "file-code";
	public const string FileCog = "file-cog";
	public const string FileDiff = "file-diff";
	public const string FileDigit = "file-digit";
	public const string FileDown = "file-down";
	public const string FileExclamationPoint = "file-exclamation-point";
	public const string FileHeadphone = "file-headphone";
	public const string FileHeart = "file-heart";
	public const string FileImage = "file-image";
	public const string FileInput = "file-input";
	public const string FileKey = "file-key";
	public const string FileLock = "file-lock";
	public const string FileMinusCorner = "file-minus-corner";
	public const string FileMinus = "file-minus";
	public const string FileMusic = "file-music";
	public const string FileOutput = "file-output";
	public const string FilePenLine = "file-pen-line";
	public const string FilePen = "file-pen";
	public const string FilePlay = "file-play";
	public const string FilePlusCorner = "file-plus-corner";
	public const string FilePlus = "file-plus";
	public const string FileQuestionMark = "file-question-mark";
	public const string FileScan = "file-scan";
	public const string FileSearchCorner = "file-search-corner";
	public const string FileSearch = "file-search";
	public const string FileSignal = "file-signal";
	public const string FileSliders = "file-sliders";
	public const string FileSpreadsheet = "file-spreadsheet";
	public const string FileStack = "file-stack";
	public const string FileSymlink = "file-symlink";
	public const string FileTerminal = "file-terminal";
	public const string FileText = "file-text";
	public const string FileTypeCorner = "file-type-corner";
	public const string FileType = "file-type";
	public const string FileUp = "file-up";
	public const string FileUser = "file-user";
	public const string FileVideoCamera = "file-video-camera";
	public const string FileVolume = "file-volume";
	public const string FileXCorner = "file-x-corner";
	public const string FileX = "file-x";
	/// <summary>
	/// Inside this class, the simple name File means this constant, so code placed here that needs
	/// System.IO.File has to spell out the namespace.
	/// </summary>
	public const string File = "file";
	/// <summary>
	/// Files follows File, with the plural placed after the bare name as with Calendars.
	/// </summary>
	public const string Files = "files";
	public const string Film = "film";
	public const string FingerprintPattern = "fingerprint-pattern";
	public const string FireExtinguisher = "fire-extinguisher";
	public const string FishOff = "fish-off";
	public const string FishSymbol = "fish-symbol";
	public const string Fish = "fish";
	public const string FishingHook = "fishing-hook";
	public const string FishingRod = "fishing-rod";
	public const string FlagOff = "flag-off";
	public const string FlagTriangleLeft = "flag-triangle-left";
	public const string FlagTriangleRight = "flag-triangle-right";
	public const string Flag = "flag";
	public const string FlameKindling = "flame-kindling";
	public const string Flame = "flame";
	public const string FlashlightOff = "flashlight-off";
	public const string Flashlight = "flashlight";
	public const string FlaskConicalOff = "flask-conical-off";
	public const string FlaskConical = "flask-conical";
	public const string FlaskRound = "flask-round";
	public const string FlipHorizontal2 = "flip-horizontal-2";
	public const string FlipVertical2 = "flip-vertical-2";
	public const string Flower2 = "flower-2";
	public const string Flower = "flower";
	public const string Focus = "focus";
	public const string FoldHorizontal = "fold-horizontal";
	public const string FoldVertical = "fold-vertical";
	public const string FolderArchive = "folder-archive";
	public const string FolderBookmark = "folder-bookmark";
	public const string FolderCheck = "folder-check";
	public const string FolderClock = "folder-clock";
	public const string FolderClosed = "folder-closed";
	public const string FolderCode = "folder-code";
	public const string FolderCog = "folder-cog";
	public const string FolderDot = "folder-dot";
	public const string FolderDown = "folder-down";
	public const string FolderGit2 = "folder-git-2";
	public const string FolderGit = "folder-git";
	public const string FolderHeart = "folder-heart";
	public const string FolderInput = "folder-input";
	public const string FolderKanban = "folder-kanban";
	public const string FolderKey = "folder-key";
	public const string FolderLock = "folder-lock";
	public const string FolderMinus = "folder-minus";
	public const string FolderOpenDot = "folder-open-dot";
	public const string FolderOpen = "folder-open";
	public const string FolderOutput = "folder-output";
	public const string FolderPen = "folder-pen";
	public const string FolderPlus = "folder-plus";
	public const string FolderRoot = "folder-root";
	public const string FolderSearch2 = "folder-search-2";
	public const string FolderSearch = "folder-search";
	public const string FolderSymlink = "folder-symlink";
	public const string FolderSync = "folder-sync";
	public const string FolderTree = "folder-tree";
	public const string FolderUp = "folder-up";
	public const string FolderX = "folder-x";
	public const string Folder = "folder";
	public const string Folders = "folders";
	public const string Footprints = "footprints";
	public const string Forklift = "forklift";
	public const string Form = "form";
	public const string Forward = "forward";
	public const string Frame = "frame";
	public const string Frown = "frown";
	public const string Fuel = "fuel";
	public const string Fullscreen = "fullscreen";
	public const string FunnelPlus = "funnel-plus";
	public const string FunnelX = "funnel-x";
	public const string Funnel = "funnel";
	public const string GalleryHorizontalEnd = "gallery-horizontal-end";
	public const string GalleryHorizontal = "gallery-horizontal";
	public const string GalleryThumbnails = "gallery-thumbnails";
	public const string GalleryVerticalEnd = "gallery-vertical-end";
	public const string GalleryVertical = "gallery-vertical";
	public const string Gamepad2 = "gamepad-2";
	public const string GamepadDirectional = "gamepad-directional";
	public const string Gamepad = "gamepad";
	public const string Gauge = "gauge";
	public const string Gavel = "gavel";
	public const string Gem = "gem";
	public const string GeorgianLari = "georgian-lari";
	public const string Ghost = "ghost";
	public const string Gift = "gift";
	public const string GitBranchMinus = "git-branch-minus";
	public const string GitBranchPlus = "git-branch-plus";
	public const string GitBranch = "git-branch";
	public const string GitCommitHorizontal = "git-commit-horizontal";
	public const string GitCommitVertical = "git-commit-vertical";
	public const string GitCompareArrows = "git-compare-arrows";
	public const string GitCompare = "git-compare";
	public const string GitFork = "git-fork";
	public const string GitGraph = "git-graph";
	public const string GitMergeConflict = "git-merge-conflict";
	public const string GitMerge = "git-merge";
	public const string GitPullRequestArrow = "git-pull-request-arrow";
	public const string GitPullRequestClosed = "git-pull-request-closed";
	public const string GitPullRequestCreateArrow = "git-pull-request-create-arrow";
	public const string GitPullRequestCreate = "git-pull-request-create";
	public const string GitPullRequestDraft = "git-pull-request-draft";
	public const string GitPullRequest = "git-pull-request";
	public const string GlassWater = "glass-water";
	public const string Glasses = "glasses";
	public const string GlobeLock = "globe-lock";
	public const string GlobeOff = "globe-off";
	public const string GlobeX = "globe-x";
	public const string Globe = "globe";
	public const string Goal = "goal";
	public const string Gpu = "gpu";
	public const string GraduationCap = "graduation-cap";
	public const string Grape = "grape";
	/// <summary>
	/// A grid size such as 2x2 is one segment: Grid2x2Check gives "grid-2x2-check", not
	/// "grid-2-x-2-check", and Grid2x2 follows its three variants.
	/// </summary>
	public const string Grid2x2Check = "grid-2x2-check";
	public const string Grid2x2Plus = "grid-2x2-plus";
	public const string Grid2x2X = "grid-2x2-x";
	public const string Grid2x2 = "grid-2x2";
	public const string Grid3x2 = "grid-3x2";
	public const string Grid3x3 = "grid-3x3";
	public const string GripHorizontal = "grip-horizontal";
	public const string GripVertical = "grip-vertical";
	public const string Grip = "grip";
	public const string Group = "group";
	public const string Guitar = "guitar";
	public const string Ham = "ham";
	public const string Hamburger = "hamburger";
	public const string Hammer = "hammer";
	public const string HandCoins = "hand-coins";
	public const string HandFist = "hand-fist";
	public const string HandGrab = "hand-grab";
	public const string HandHeart = "hand-heart";
	public const string HandHelping = "hand-helping";
	public const string HandMetal = "hand-metal";
	public const string HandPlatter = "hand-platter";
	public const string Hand = "hand";
	public const string Handbag = "handbag";
	public const string Handshake = "handshake";
	public const string HardDriveDownload = "hard-drive-download";
	public const string HardDriveUpload = "hard-drive-upload";
	public const string HardDrive = "hard-drive";
	public const string HardHat = "hard-hat";
	public const string Hash = "hash";
	public const string HatGlasses = "hat-glasses";
	public const string Haze = "haze";
	/// <summary>
	/// A two-letter identifier is lowercased whole: Hd is "hd", not "h-d".
	/// </summary>
	public const string Hd = "hd";
	public const string HdmiPort = "hdmi-port";
	/// <summary>
	/// Heading1 to Heading6 come before Heading, so the bare name is last in its numbered run, as
	/// with Music and Tally.
	/// </summary>
	public const string Heading1 = "heading-1";
	public const string Heading2 = "heading-2";
	public const string Heading3 = "heading-3";
	public const string Heading4 = "heading-4";
	public const string Heading5 = "heading-5";
	public const string Heading6 = "heading-6";
	public const string Heading = "heading";
	public const string HeadphoneOff = "headphone-off";
	public const string Headphones = "headphones";
	public const string Headset = "headset";
	public const string HeartCrack = "heart-crack";
	public const string HeartHandshake = "heart-handshake";
	public const string HeartMinus = "heart-minus";
	public const string HeartOff = "heart-off";
	public const string HeartPlus = "heart-plus";
	public const string HeartPulse = "heart-pulse";
	public const string HeartX = "heart-x";
	public const string Heart = "heart";
	public const string Heater = "heater";
	public const string Helicopter = "helicopter";
	public const string Hexagon = "hexagon";
	public const string Highlighter = "highlighter";
	public const string History = "history";
	public const string HopOff = "hop-off";
	public const string Hop = "hop";
	public const string Hospital = "hospital";
	public const string Hotel = "hotel";
	public const string Hourglass = "hourglass";
	public const string HouseHeart = "house-heart";
	public const string HousePlug = "house-plug";
	public const string HousePlus = "house-plus";
	public const string HouseWifi = "house-wifi";
	public const string House = "house";
	public const string IceCreamBowl = "ice-cream-bowl";
	public const string IceCreamCone = "ice-cream-cone";
	public const string IdCardLanyard = "id-card-lanyard";
	public const string IdCard = "id-card";
	public const string ImageDown = "image-down";
	public const string ImageMinus = "image-minus";
	public const string ImageOff = "image-off";
	public const string ImagePlay = "image-play";
	public const string ImagePlus = "image-plus";
	public const string ImageUp = "image-up";
	public const string ImageUpscale = "image-upscale";
	public const string Image = "image";
	public const string Images = "images";
	public const string Import = "import";
	public const string Inbox = "inbox";
	public const string IndianRupee = "indian-rupee";
	public const string Infinity = "infinity";
	public const string Info = "info";
	public const string InspectionPanel = "inspection-panel";
	public const string Italic = "italic";
	public const string IterationCcw = "iteration-ccw";
	public const string IterationCw = "iteration-cw";
	public const string JapaneseYen = "japanese-yen";
	public const string Joystick = "joystick";
	public const string Kanban = "kanban";
	public const string Kayak = "kayak";
	public const string KeyRound = "key-round";
	public const string KeySquare = "key-square";
	public const string Key = "key";
	public const string KeyboardMusic = "keyboard-music";
	public const string KeyboardOff = "keyboard-off";
	public const string Keyboard = "keyboard";
	public const string LampCeiling = "lamp-ceiling";
	public const string LampDesk = "lamp-desk";
	public const string LampFloor = "lamp-floor";
	public const string LampWallDown = "lamp-wall-down";
	public const string LampWallUp = "lamp-wall-up";
	public const string Lamp = "lamp";
	public const string LandPlot = "land-plot";
	public const string Landmark = "landmark";
	public const string Languages = "languages";
	public const string LaptopMinimalCheck = "laptop-minimal-check";
	public const string LaptopMinimal = "laptop-minimal";
	public const string Laptop = "laptop";
	public const string LassoSelect = "lasso-select";
	public const string Lasso = "lasso";
	public const string Laugh = "laugh";
	public const string Layers2 = "layers-2";
	public const string LayersMinus = "layers-minus";
	public const string LayersPlus = "layers-plus";
	public const string Layers = "layers";
	public const string LayoutDashboard = "layout-dashboard";
	public const string LayoutGrid = "layout-grid";
	public const string LayoutList = "layout-list";
	public const string LayoutPanelLeft = "layout-panel-left";
	public const string LayoutPanelTop = "layout-panel-top";
	public const string LayoutTemplate = "layout-template";
	public const string Leaf = "leaf";
	public const string LeafyGreen = "leafy-green";
	public const string Lectern = "lectern";
	public const string LensConcave = "lens-concave";
	public const string LensConvex = "lens-convex";
	public const string LibraryBig = "library-big";
	public const string Library = "library";
	public const string LifeBuoy = "life-buoy";
	public const string Ligature = "ligature";
	public const string LightbulbOff = "lightbulb-off";
	public const string Lightbulb = "lightbulb";
	public const string LineDotRightHorizontal = "line-dot-right-horizontal";
	public const string LineSquiggle = "line-squiggle";
	public const string LineStyle = "line-style";
	/// <summary>
	/// A digit segment may sit in the middle of a name: Link2Off is "link-2-off", listed before
	/// Link2 and Link.
	/// </summary>
	public const string Link2Off = "link-2-off";
	public const string Link2 = "link-2";
	public const string Link = "link";
	public const string ListCheck = "list-check";
	public const string ListChecks = "list-checks";
	public const string ListChevronsDownUp = "list-chevrons-down-up";
	public const string ListChevronsUpDown = "list-chevrons-up-down";
	public const string ListCollapse = "list-collapse";
	public const string ListEnd = "list-end";
	public const string ListFilterPlus = "list-filter-plus";
	public const string ListFilter = "list-filter";
	public const string ListIndentDecrease = "list-indent-decrease";
	public const string ListIndentIncrease = "list-indent-increase";
	public const string ListMinus = "list-minus";
	public const string ListMusic = "list-music";
	public const string ListOrdered = "list-ordered";
	public const string ListPlus = "list-plus";
	public const string ListRestart = "list-restart";
	public const string ListStart = "list-start";
	public const string ListTodo = "list-todo";
	public const string ListTree = "list-tree";
	public const string ListVideo = "list-video";
	public const string ListX = "list-x";
	public const string List = "list";
	public const string LoaderCircle = "loader-circle";
	public const string LoaderPinwheel = "loader-pinwheel";
	public const string Loader = "loader";
	public const string LocateFixed = "locate-fixed";
	public const string LocateOff = "locate-off";
	public const string Locate = "locate";
	public const string LockKeyholeOpen = "lock-keyhole-open";
	public const string LockKeyhole = "lock-keyhole";
	public const string LockOpen = "lock-open";
	/// <summary>
	/// Inside this class, Lock names this constant, so a Lock type such as System.Threading.Lock
	/// needs its full name here; the lock statement keyword is unaffected.
	/// </summary>
	public const string Lock = "lock";
	public const string LogIn = "log-in";
	public const string LogOut = "log-out";
	public const string Logs = "logs";
	public const string Lollipop = "lollipop";
	public const string Luggage = "luggage";
	public const string Magnet = "magnet";
	public const string MailCheck = "mail-check";
	public const string MailMinus = "mail-minus";
	public const string MailOpen = "mail-open";
	public const string MailPlus = "mail-plus";
	public const string MailQuestionMark = "mail-question-mark";
	public const string MailSearch = "mail-search";
	public const string MailWarning = "mail-warning";
	public const string MailX = "mail-x";
	public const string Mail = "mail";
	public const string Mailbox = "mailbox";
	public const string Mails = "mails";
	public const string MapMinus = "map-minus";
	public const string MapPinCheckInside = "map-pin-check-inside";
	public const string MapPinCheck = "map-pin-check";
	public const string MapPinHouse = "map-pin-house";
	public const string MapPinMinusInside = "map-pin-minus-inside";
	public const string MapPinMinus = "map-pin-minus";
	public const string MapPinOff = "map-pin-off";
	public const string MapPinPen = "map-pin-pen";
	public const string MapPinPlusInside = "map-pin-plus-inside";
	public const string MapPinPlus = "map-pin-plus";
	public const string MapPinSearch = "map-pin-search";
	public const string MapPinXInside = "map-pin-x-inside";
	public const string MapPinX = "map-pin-x";
	public const string MapPin = "map-pin";
	public const string MapPinned = "map-pinned";
	public const string MapPlus = "map-plus";
	public const string Map = "map";
	public const string MarsStroke = "mars-stroke";
	public const string Mars = "mars";
	public const string Martini = "martini";
	public const string Maximize2 = "maximize-2";
	public const string Maximize = "maximize";
	public const string Medal = "medal";
	public const string MegaphoneOff = "megaphone-off";
	public const string Megaphone = "megaphone";
	public const string Meh = "meh";
	public const string MemoryStick = "memory-stick";
	public const string Menu = "menu";
	public const string Merge = "merge";
	public const string MessageCircleCheck = "message-circle-check";
	public const string MessageCircleCode = "message-circle-code";
	public const string MessageCircleDashed = "message-circle-dashed";
	public const string MessageCircleHeart = "message-circle-heart";
	public const string MessageCircleMore = "message-circle-more";
	public const string MessageCircleOff = "message-circle-off";
	public const string MessageCirclePlus = "message-circle-plus";
	public const string MessageCircleQuestionMark = "message-circle-question-mark";
	public const string MessageCircleReply = "message-circle-reply";
	public const string MessageCircleWarning = "message-circle-warning";
	public const string MessageCircleX = "message-circle-x";
	public const string MessageCircle = "message-circle";
	public const string MessageSquareCheck = "message-square-check";
	public const string MessageSquareCode = "message-square-code";
	public const string MessageSquareDashed = "message-square-dashed";
	public const string MessageSquareDiff = "message-square-diff";
	public const string MessageSquareDot = "message-square-dot";
	public const string MessageSquareHeart = "message-square-heart";
	public const string MessageSquareLock = "message-square-lock";
	public const string MessageSquareMore = "message-square-more";
	public const string MessageSquareOff = "message-square-off";
	public const string MessageSquarePlus = "message-square-plus";
	public const string MessageSquareQuote = "message-square-quote";
	public const string MessageSquareReply = "message-square-reply";
	public const string MessageSquareShare = "message-square-share";
	public const string MessageSquareText = "message-square-text";
	public const string MessageSquareWarning = "message-square-warning";
	public const string MessageSquareX = "message-square-x";
	public const string MessageSquare = "message-square";
	public const string MessagesSquare = "messages-square";
	public const string Metronome = "metronome";
	public const string MicOff = "mic-off";
	public const string MicVocal = "mic-vocal";
	public const string Mic = "mic";
	public const string Microchip = "microchip";
	public const string Microscope = "microscope";
	public const string Microwave = "microwave";
	public const string Milestone = "milestone";
	public const string MilkOff = "milk-off";
	public const string Milk = "milk";
	public const string Minimize2 = "minimize-2";
	public const string Minimize = "minimize";
	public const string Minus = "minus";
	public const string MirrorRectangular = "mirror-rectangular";
	public const string MirrorRound = "mirror-round";
	public const string MonitorCheck = "monitor-check";
	public const string MonitorCloud = "monitor-cloud";
	public const string MonitorCog = "monitor-cog";
	public const string MonitorDot = "monitor-dot";
	public const string MonitorDown = "monitor-down";
	public const string MonitorOff = "monitor-off";
	public const string MonitorPause = "monitor-pause";
	public const string MonitorPlay = "monitor-play";
	public const string MonitorSmartphone = "monitor-smartphone";
	public const string MonitorSpeaker = "monitor-speaker";
	public const string MonitorStop = "monitor-stop";
	public const string MonitorUp = "monitor-up";
	public const string MonitorX = "monitor-x";
	/// <summary>
	/// Inside this class, Monitor means this constant, so code here that needs
	/// System.Threading.Monitor has to qualify it.
	/// </summary>
	public const string Monitor = "monitor";
	public const string MoonStar = "moon-star";
	public const string Moon = "moon";
	public const string Motorbike = "motorbike";
	public const string MountainSnow = "mountain-snow";
	public const string Mountain = "mountain";
	public const string MouseLeft = "mouse-left";
	public const string MouseOff = "mouse-off";
	public const string MousePointer2Off = "mouse-pointer-2-off";
	public const string MousePointer2 = "mouse-pointer-2";
	public const string MousePointerBan = "mouse-pointer-ban";
	public const string MousePointerClick = "mouse-pointer-click";
	public const string MousePointer = "mouse-pointer";
	public const string MouseRight = "mouse-right";
	public const string Mouse = "mouse";
	public const string Move3d = "move-3d";
	public const string MoveDiagonal2 = "move-diagonal-2";
	public const string MoveDiagonal = "move-diagonal";
	public const string MoveDownLeft = "move-down-left";
	public const string MoveDownRight = "move-down-right";
	public const string MoveDown = "move-down";
	public const string MoveHorizontal = "move-horizontal";
	public const string MoveLeft = "move-left";
	public const string MoveRight = "move-right";
	public const string MoveUpLeft = "move-up-left";
	public const string MoveUpRight = "move-up-right";
	public const string MoveUp = "move-up";
	public const string MoveVertical = "move-vertical";
	public const string Move = "move";
	public const string Music2 = "music-2";
	public const string Music3 = "music-3";
	public const string Music4 = "music-4";
	public const string Music = "music";
	public const string Navigation2Off = "navigation-2-off";
	public const string Navigation2 = "navigation-2";
	public const string NavigationOff = "navigation-off";
	public const string Navigation = "navigation";
	public const string Network = "network";
	public const string Newspaper = "newspaper";
	public const string Nfc = "nfc";
	public const string NonBinary = "non-binary";
	public const string NotebookPen = "notebook-pen";
	public const string NotebookTabs = "notebook-tabs";
	public const string NotebookText = "notebook-text";
	public const string Notebook = "notebook";
	public const string NotepadTextDashed = "notepad-text-dashed";
	public const string NotepadText = "notepad-text";
	public const string NutOff = "nut-off";
	public const string Nut = "nut";
	public const string OctagonAlert = "octagon-alert";
	public const string OctagonMinus = "octagon-minus";
	public const string OctagonPause = "octagon-pause";
	public const string OctagonX = "octagon-x";
	public const string Octagon = "octagon";
	public const string Omega = "omega";
	public const string Option = "option";
	public const string Orbit = "orbit";
	public const string Origami = "origami";
	public const string Package2 = "package-2";
	public const string PackageCheck = "package-check";
	public const string PackageMinus = "package-minus";
	public const string PackageOpen = "package-open";
	public const string PackagePlus = "package-plus";
	public const string PackageSearch = "package-search";
	public const string PackageX = "package-x";
	public const string Package = "package";
	public const string PaintBucket = "paint-bucket";
	public const string PaintRoller = "paint-roller";
	public const string PaintbrushVertical = "paintbrush-vertical";
	public const string Paintbrush = "paintbrush";
	public const string Palette = "palette";
	public const string Panda = "panda";
	public const string PanelBottomClose = "panel-bottom-close";
	public const string PanelBottomDashed = "panel-bottom-dashed";
	public const string PanelBottomOpen = "panel-bottom-open";
	public const string PanelBottom = "panel-bottom";
	public const string PanelLeftClose = "panel-left-close";
	public const string PanelLeftDashed = "panel-left-dashed";
	public const string PanelLeftOpen = "panel-left-open";
	public const string PanelLeftRightDashed = "panel-left-right-dashed";
	public const string PanelLeft = "panel-left";
	public const string PanelRightClose = "panel-right-close";
	public const string PanelRightDashed = "panel-right-dashed";
	public const string PanelRightOpen = "panel-right-open";
	public const string PanelRight = "panel-right";
	public const string PanelTopBottomDashed = "panel-top-bottom-dashed";
	public const string PanelTopClose = "panel-top-close";
	public const string PanelTopDashed = "panel-top-dashed";
	public const string PanelTopOpen = "panel-top-open";
	public const string PanelTop = "panel-top";
	public const string PanelsLeftBottom = "panels-left-bottom";
	public const string PanelsRightBottom = "panels-right-bottom";
	public const string PanelsTopLeft = "panels-top-left";
	public const string Paperclip = "paperclip";
	public const string Parentheses = "parentheses";
	public const string ParkingMeter = "parking-meter";
	public const string PartyPopper = "party-popper";
	public const string Pause = "pause";
	public const string PawPrint = "paw-print";
	public const string PcCase = "pc-case";
	public const string PenLine = "pen-line";
	public const string PenOff = "pen-off";
	public const string PenTool = "pen-tool";
	public const string Pen = "pen";
	public const string PencilLine = "pencil-line";
	public const string PencilOff = "pencil-off";
	public const string PencilRuler = "pencil-ruler";
	public const string Pencil = "pencil";
	public const string Pentagon = "pentagon";
	public const string Percent = "percent";
	public const string PersonStanding = "person-standing";
	public const string PhilippinePeso = "philippine-peso";
	public const string PhoneCall = "phone-call";
	public const string PhoneForwarded = "phone-forwarded";
	public const string PhoneIncoming = "phone-incoming";
	public const string PhoneMissed = "phone-missed";
	public const string PhoneOff = "phone-off";
	public const string PhoneOutgoing = "phone-outgoing";
	public const string Phone = "phone";
	/// <summary>
	/// Pi is "pi"; as with Hd, a short identifier is lowercased whole.
	/// </summary>
	public const string Pi = "pi";
	public const string Piano = "piano";
	public const string Pickaxe = "pickaxe";
	public const string PictureInPicture2 = "picture-in-picture-2";
	public const string PictureInPicture = "picture-in-picture";
	public const string PiggyBank = "piggy-bank";
	public const string PilcrowLeft = "pilcrow-left";
	public const string PilcrowRight = "pilcrow-right";
	public const string Pilcrow = "pilcrow";
	public const string PillBottle = "pill-bottle";
	public const string Pill = "pill";
	public const string PinOff = "pin-off";
	public const string Pin = "pin";
	public const string Pipette = "pipette";
	public const string Pizza = "pizza";
	public const string PlaneLanding = "plane-landing";
	public const string PlaneTakeoff = "plane-takeoff";
	public const string Plane = "plane";
	public const string Play = "play";
	public const string Plug2 = "plug-2";
	public const string PlugZap = "plug-zap";
	public const string Plug = "plug";
	public const string Plus = "plus";
	public const string PocketKnife = "pocket-knife";
	public const string Podcast = "podcast";
	public const string PointerOff = "pointer-off";
	public const string Pointer = "pointer";
	public const string Popcorn = "popcorn";
	public const string Popsicle = "popsicle";
	public const string PoundSterling = "pound-sterling";
	public const string PowerOff = "power-off";
	public const string Power = "power";
	public const string Presentation = "presentation";
	public const string PrinterCheck = "printer-check";
	public const string PrinterX = "printer-x";
	public const string Printer = "printer";
	public const string Projector = "projector";
	public const string Proportions = "proportions";
	public const string Puzzle = "puzzle";
	public const string Pyramid = "pyramid";
	public const string QrCode = "qr-code";
	public const string Quote = "quote";
	public const string Rabbit = "rabbit";
	public const string Radar = "radar";
	public const string Radiation = "radiation";
	public const string Radical = "radical";
	public const string RadioOff = "radio-off";
	public const string RadioReceiver = "radio-receiver";
	public const string RadioTower = "radio-tower";
	public const string Radio = "radio";
	public const string Radius = "radius";
	public const string Rainbow = "rainbow";
	public const string Rat = "rat";
	public const string Ratio = "ratio";
	public const string ReceiptCent = "receipt-cent";
	public const string ReceiptEuro = "receipt-euro";
	public const string ReceiptIndianRupee = "receipt-indian-rupee";
	public const string ReceiptJapaneseYen = "receipt-japanese-yen";
	public const string ReceiptPoundSterling = "receipt-pound-sterling";
	public const string ReceiptRussianRuble = "receipt-russian-ruble";
	public const string ReceiptSwissFranc = "receipt-swiss-franc";
	public const string ReceiptText = "receipt-text";
	public const string ReceiptTurkishLira = "receipt-turkish-lira";
	public const string Receipt = "receipt";
	public const string RectangleCircle = "rectangle-circle";
	public const string RectangleEllipsis = "rectangle-ellipsis";
	public const string RectangleGoggles = "rectangle-goggles";
	public const string RectangleHorizontal = "rectangle-horizontal";
	public const string RectangleVertical = "rectangle-vertical";
	public const string Recycle = "recycle";
	public const string Redo2 = "redo-2";
	public const string RedoDot = "redo-dot";
	public const string Redo = "redo";
	public const string RefreshCcwDot = "refresh-ccw-dot";
	public const string RefreshCcw = "refresh-ccw";
	public const string RefreshCwOff = "refresh-cw-off";
	public const string RefreshCw = "refresh-cw";
	public const string Refrigerator = "refrigerator";
	/// <summary>
	/// Inside this class, Regex means this constant, so System.Text.RegularExpressions.Regex must
	/// be written in full in any code added here.
	/// </summary>
	public const string Regex = "regex";
	public const string RemoveFormatting = "remove-formatting";
	public const string Repeat1 = "repeat-1";
	public const string Repeat2 = "repeat-2";
	public const string RepeatOff = "repeat-off";
	public const string Repeat = "repeat";
	public const string ReplaceAll = "replace-all";
	public const string Replace = "replace";
	public const string ReplyAll = "reply-all";
	public const string Reply = "reply";
	public const string Rewind = "rewind";
	public const string Ribbon = "ribbon";
	public const string Road = "road";
	public const string Rocket = "rocket";
	public const string RockingChair = "rocking-chair";
	public const string RollerCoaster = "roller-coaster";
	public const string Rose = "rose";
	public const string Rotate3d = "rotate-3d";
	public const string RotateCcwKey = "rotate-ccw-key";
	public const string RotateCcwSquare = "rotate-ccw-square";
	public const string RotateCcw = "rotate-ccw";
	public const string RotateCwSquare = "rotate-cw-square";
	public const string RotateCw = "rotate-cw";
	public const string RouteOff = "route-off";
	public const string Route = "route";
	public const string Router = "router";
	public const string Rows2 = "rows-2";
	public const string Rows3 = "rows-3";
	public const string Rows4 = "rows-4";
	public const string Rss = "rss";
	public const string RulerDimensionLine = "ruler-dimension-line";
	public const string Ruler = "ruler";
	public const string RussianRuble = "russian-ruble";
	public const string Sailboat = "sailboat";
	public const string Salad = "salad";
	public const string Sandwich = "sandwich";
	public const string SatelliteDish = "satellite-dish";
	public const string Satellite = "satellite";
	public const string SaudiRiyal = "saudi-riyal";
	public const string SaveAll = "save-all";
	public const string SaveOff = "save-off";
	public const string Save = "save";
	public const string Scale3d = "scale-3d";
	public const string Scale = "scale";
	public const string Scaling = "scaling";
	public const string ScanBarcode = "scan-barcode";
	public const string ScanEye = "scan-eye";
	public const string ScanFace = "scan-face";
	public const string ScanHeart = "scan-heart";
	public const string ScanLine = "scan-line";
	public const string ScanQrCode = "scan-qr-code";
	public const string ScanSearch = "scan-search";
	public const string ScanText = "scan-text";
	public const string Scan = "scan";
	public const string School = "school";
	public const string ScissorsLineDashed = "scissors-line-dashed";
	public const string Scissors = "scissors";
	public const string Scooter = "scooter";
	public const string ScreenShareOff = "screen-share-off";
	public const string ScreenShare = "screen-share";
	public const string ScrollText = "scroll-text";
	public const string Scroll = "scroll";
	public const string SearchAlert = "search-alert";
	public const string SearchCheck = "search-check";
	public const string SearchCode = "search-code";
	public const string SearchSlash = "search-slash";
	public const string SearchX = "search-x";
	public const string Search = "search";
	public const string Section = "section";
	public const string SendHorizontal = "send-horizontal";
	public const string SendToBack = "send-to-back";
	public const string Send = "send";
	public const string SeparatorHorizontal = "separator-horizontal";
	public const string SeparatorVertical = "separator-vertical";
	public const string ServerCog = "server-cog";
	public const string ServerCrash = "server-crash";
	public const string ServerOff = "server-off";
	public const string Server = "server";
	public const string Settings2 = "settings-2";
	public const string Settings = "settings";
	public const string Shapes = "shapes";
	public const string Share2 = "share-2";
	public const string Share = "share";
	public const string Sheet = "sheet";
	public const string Shell = "shell";
	public const string ShelvingUnit = "shelving-unit";
	public const string ShieldAlert = "shield-alert";
	public const string ShieldBan = "shield-ban";
	public const string ShieldCheck = "shield-check";
	public const string ShieldCogCorner = "shield-cog-corner";
	public const string ShieldCog = "shield-cog";
	public const string ShieldEllipsis = "shield-ellipsis";
	public const string ShieldHalf = "shield-half";
	public const string ShieldMinus = "shield-minus";
	public const string ShieldOff = "shield-off";
	public const string ShieldPlus = "shield-plus";
	public const string ShieldQuestionMark = "shield-question-mark";
	public const string ShieldUser = "shield-user";
	public const string ShieldX = "shield-x";
	public const string Shield = "shield";
	public const string ShipWheel = "ship-wheel";
	public const string Ship = "ship";
	public const string Shirt = "shirt";
	public const string ShoppingBag = "shopping-bag";
	public const string ShoppingBasket = "shopping-basket";
	public const string ShoppingCart = "shopping-cart";
	public const string Shovel = "shovel";
	public const string ShowerHead = "shower-head";
	public const string Shredder = "shredder";
	public const string Shrimp = "shrimp";
	public const string Shrink = "shrink";
	public const string Shrub = "shrub";
	public const string Shuffle = "shuffle";
	public const string Sigma = "sigma";
	public const string SignalHigh = "signal-high";
	public const string SignalLow = "signal-low";
	public const string SignalMedium = "signal-medium";
	public const string SignalZero = "signal-zero";
	public const string Signal = "signal";
	public const string Signature = "signature";
	public const string SignpostBig = "signpost-big";
	public const string Signpost = "signpost";
	public const string Siren = "siren";
	public const string SkipBack = "skip-back";
	public const string SkipForward = "skip-forward";
	public const string Skull = "skull";
	public const string Slash = "slash";
	public const string Slice = "slice";
	public const string SlidersHorizontal = "sliders-horizontal";
	public const string SlidersVertical = "sliders-vertical";
	public const string SmartphoneCharging = "smartphone-charging";
	public const string SmartphoneNfc = "smartphone-nfc";
	public const string Smartphone = "smartphone";
	public const string SmilePlus = "smile-plus";
	public const string Smile = "smile";
	public const string Snail = "snail";
	public const string Snowflake = "snowflake";
	public const string SoapDispenserDroplet = "soap-dispenser-droplet";
	public const string Sofa = "sofa";
	public const string SolarPanel = "solar-panel";
	public const string Soup = "soup";
	public const string Space = "space";
	public const string Spade = "spade";
	public const string Sparkle = "sparkle";
	public const string Sparkles = "sparkles";
	public const string Speaker = "speaker";
	public const string Speech = "speech";
	public const string SpellCheck2 = "spell-check-2";
	public const string SpellCheck = "spell-check";
	public const string SplinePointer = "spline-pointer";
	public const string Spline = "spline";
	public const string Split = "split";
	public const string Spool = "spool";
	public const string SportShoe = "sport-shoe";
	public const string Spotlight = "spotlight";
	public const string SprayCan = "spray-can";
	public const string Sprout = "sprout";
	public const string SquareActivity = "square-activity";
	public const string SquareArrowDownLeft = "square-arrow-down-left";
	public const string SquareArrowDownRight = "square-arrow-down-right";
	public const string SquareArrowDown = "square-arrow-down";
	public const string SquareArrowLeft = "square-arrow-left";
	public const string SquareArrowOutDownLeft = "square-arrow-out-down-left";
	public const string SquareArrowOutDownRight = "square-arrow-out-down-right";
	public const string SquareArrowOutUpLeft = "square-arrow-out-up-left";
	public const string SquareArrowOutUpRight = "square-arrow-out-up-right";
	public const string SquareArrowRightEnter = "square-arrow-right-enter";
	public const string SquareArrowRightExit = "square-arrow-right-exit";
	public const string SquareArrowRight = "square-arrow-right";
	public const string SquareArrowUpLeft = "square-arrow-up-left";
	public const string SquareArrowUpRight = "square-arrow-up-right";
	public const string SquareArrowUp = "square-arrow-up";
	public const string SquareAsterisk = "square-asterisk";
	public const string SquareBottomDashedScissors = "square-bottom-dashed-scissors";
	public const string SquareCenterlineDashedHorizontal = "square-centerline-dashed-horizontal";
	public const string SquareCenterlineDashedVertical = "square-centerline-dashed-vertical";
	public const string SquareChartGantt = "square-chart-gantt";
	public const string SquareCheckBig = "square-check-big";
	public const string SquareCheck = "square-check";
	public const string SquareChevronDown = "square-chevron-down";
	public const string SquareChevronLeft = "square-chevron-left";
	public const string SquareChevronRight = "square-chevron-right";
	public const string SquareChevronUp = "square-chevron-up";
	public const string SquareCode = "square-code";
	public const string SquareDashedBottomCode = "square-dashed-bottom-code";
	public const string SquareDashedBottom = "square-dashed-bottom";
	public const string SquareDashedKanban = "square-dashed-kanban";
	public const string SquareDashedMousePointer = "square-dashed-mouse-pointer";
	public const string SquareDashedText = "square-dashed-text";
	public const string SquareDashedTopSolid = "square-dashed-top-solid";
	public const string SquareDashed = "square-dashed";
	public const string SquareDivide = "square-divide";
	public const string SquareDot = "square-dot";
	public const string SquareEqual = "square-equal";
	public const string SquareFunction = "square-function";
	public const string SquareKanban = "square-kanban";
	public const string SquareLibrary = "square-library";
	/// <summary>
	/// SquareM splits at its lone trailing capital into "square-m".
	/// </summary>
	public const string SquareM = "square-m";
	public const string SquareMenu = "square-menu";
	public const string SquareMinus = "square-minus";
	public const string SquareMousePointer = "square-mouse-pointer";
	public const string SquareParkingOff = "square-parking-off";
	public const string SquareParking = "square-parking";
	public const string SquarePause = "square-pause";
	public const string SquarePen = "square-pen";
	public const string SquarePercent = "square-percent";
	public const string SquarePi = "square-pi";
	public const string SquarePilcrow = "square-pilcrow";
	public const string SquarePlay = "square-play";
	public const string SquarePlus = "square-plus";
	public const string SquarePower = "square-power";
	public const string SquareRadical = "square-radical";
	public const string SquareRoundCorner = "square-round-corner";
	public const string SquareScissors = "square-scissors";
	public const string SquareSigma = "square-sigma";
	public const string SquareSlash = "square-slash";
	public const string SquareSplitHorizontal = "square-split-horizontal";
	public const string SquareSplitVertical = "square-split-vertical";
	public const string SquareSquare = "square-square";
	public const string SquareStack = "square-stack";
	public const string SquareStar = "square-star";
	public const string SquareStop = "square-stop";
	public const string SquareTerminal = "square-terminal";
	public const string SquareUserRound = "square-user-round";
	public const string SquareUser = "square-user";
	public const string SquareX = "square-x";
	public const string Square = "square";
	public const string SquaresExclude = "squares-exclude";
	public const string SquaresIntersect = "squares-intersect";
	public const string SquaresSubtract = "squares-subtract";
	public const string SquaresUnite = "squares-unite";
	public const string SquircleDashed = "squircle-dashed";
	public const string Squircle = "squircle";
	public const string Squirrel = "squirrel";
	public const string Stamp = "stamp";
	public const string StarHalf = "star-half";
	public const string StarOff = "star-off";
	public const string Star = "star";
	public const string StepBack = "step-back";
	public const string StepForward = "step-forward";
	public const string Stethoscope = "stethoscope";
	public const string Sticker = "sticker";
	public const string StickyNote = "sticky-note";
	public const string Stone = "stone";
	public const string Store = "store";
	public const string StretchHorizontal = "stretch-horizontal";
	public const string StretchVertical = "stretch-vertical";
	public const string Strikethrough = "strikethrough";
	public const string Subscript = "subscript";
	public const string SunDim = "sun-dim";
	public const string SunMedium = "sun-medium";
	public const string SunMoon = "sun-moon";
	public const string SunSnow = "sun-snow";
	public const string Sun = "sun";
	public const string Sunrise = "sunrise";
	public const string Sunset = "sunset";
	public const string Superscript = "superscript";
	public const string SwatchBook = "swatch-book";
	public const string SwissFranc = "swiss-franc";
	public const string SwitchCamera = "switch-camera";
	public const string Sword = "sword";
	public const string Swords = "swords";
	public const string Syringe = "syringe";
	public const string Table2 = "table-2";
	public const string TableCellsMerge = "table-cells-merge";
	public const string TableCellsSplit = "table-cells-split";
	public const string TableColumnsSplit = "table-columns-split";
	public const string TableOfContents = "table-of-contents";
	public const string TableProperties = "table-properties";
	public const string TableRowsSplit = "table-rows-split";
	public const string Table = "table";
	public const string TabletSmartphone = "tablet-smartphone";
	public const string Tablet = "tablet";
	public const string Tablets = "tablets";
	public const string Tag = "tag";
	public const string Tags = "tags";
	public const string Tally1 = "tally-1";
	public const string Tally2 = "tally-2";
	public const string Tally3 = "tally-3";
	public const string Tally4 = "tally-4";
	public const string Tally5 = "tally-5";
	public const string Tangent = "tangent";
	public const string Target = "target";
	public const string Telescope = "telescope";
	public const string TentTree = "tent-tree";
	public const string Tent = "tent";
	public const string Terminal = "terminal";
	public const string TestTubeDiagonal = "test-tube-diagonal";
	public const string TestTube = "test-tube";
	public const string TestTubes = "test-tubes";
	public const string TextAlignCenter = "text-align-center";
	public const string TextAlignEnd = "text-align-end";
	public const string TextAlignJustify = "text-align-justify";
	public const string TextAlignStart = "text-align-start";
	public const string TextCursorInput = "text-cursor-input";
	public const string TextCursor = "text-cursor";
	public const string TextInitial = "text-initial";
	public const string TextQuote = "text-quote";
	public const string TextSearch = "text-search";
	public const string TextWrap = "text-wrap";
	public const string Theater = "theater";
	public const string ThermometerSnowflake = "thermometer-snowflake";
	public const string ThermometerSun = "thermometer-sun";
	public const string Thermometer = "thermometer";
	public const string ThumbsDown = "thumbs-down";
	public const string ThumbsUp = "thumbs-up";
	public const string TicketCheck = "ticket-check";
	public const string TicketMinus = "ticket-minus";
	public const string TicketPercent = "ticket-percent";
	public const string TicketPlus = "ticket-plus";
	public const string TicketSlash = "ticket-slash";
	public const string TicketX = "ticket-x";
	public const string Ticket = "ticket";
	public const string TicketsPlane = "tickets-plane";
	public const string Tickets = "tickets";
	public const string Timeline = "timeline";
	public const string TimerOff = "timer-off";
	public const string TimerReset = "timer-reset";
	/// <summary>
	/// Inside this class, Timer means this constant, so a timer type such as System.Threading.Timer
	/// needs its namespace spelled out here.
	/// </summary>
	public const string Timer = "timer";
	public const string ToggleLeft = "toggle-left";
	public const string ToggleRight = "toggle-right";
	public const string Toilet = "toilet";
	public const string ToolCase = "tool-case";
	public const string Toolbox = "toolbox";
	public const string Tornado = "tornado";
	public const string Torus = "torus";
	public const string TouchpadOff = "touchpad-off";
	public const string Touchpad = "touchpad";
	public const string TowelRack = "towel-rack";
	public const string TowerControl = "tower-control";
	public const string ToyBrick = "toy-brick";
	public const string Tractor = "tractor";
	public const string TrafficCone = "traffic-cone";
	public const string TrainFrontTunnel = "train-front-tunnel";
	public const string TrainFront = "train-front";
	public const string TrainTrack = "train-track";
	public const string TramFront = "tram-front";
	public const string Transgender = "transgender";
	public const string Trash2 = "trash-2";
	public const string Trash = "trash";
	public const string TreeDeciduous = "tree-deciduous";
	public const string TreePalm = "tree-palm";
	public const string TreePine = "tree-pine";
	public const string Trees = "trees";
	public const string TrendingDown = "trending-down";
	public const string TrendingUpDown = "trending-up-down";
	public const string TrendingUp = "trending-up";
	public const string TriangleAlert = "triangle-alert";
	public const string TriangleDashed = "triangle-dashed";
	public const string TriangleRight = "triangle-right";
	public const string Triangle = "triangle";
	public const string Trophy = "trophy";
	public const string TruckElectric = "truck-electric";
	public const string Truck = "truck";
	public const string TurkishLira = "turkish-lira";
	public const string Turntable = "turntable";
	public const string Turtle = "turtle";
	public const string TvMinimalPlay = "tv-minimal-play";
	public const string TvMinimal = "tv-minimal";
	public const string Tv = "tv";
	public const string TypeOutline = "type-outline";
	/// <summary>
	/// Inside this class, Type means this constant rather than System.Type, so an expression like
	/// typeof(Type) written here would not name the reflection type.
	/// </summary>
	public const string Type = "type";
	public const string UmbrellaOff = "umbrella-off";
	public const string Umbrella = "umbrella";
	public const string Underline = "underline";
	public const string Undo2 = "undo-2";
	public const string UndoDot = "undo-dot";
	public const string Undo = "undo";
	public const string UnfoldHorizontal = "unfold-horizontal";
	public const string UnfoldVertical = "unfold-vertical";
	public const string Ungroup = "ungroup";
	public const string University = "university";
	public const string Unlink2 = "unlink-2";
	public const string Unlink = "unlink";
	public const string Unplug = "unplug";
	public const string Upload = "upload";
	public const string Usb = "usb";
	public const string UserCheck = "user-check";
	public const string UserCog = "user-cog";
	public const string UserKey = "user-key";
	public const string UserLock = "user-lock";
	public const string UserMinus = "user-minus";
	public const string UserPen = "user-pen";
	public const string UserPlus = "user-plus";
	public const string UserRoundCheck = "user-round-check";
	public const string UserRoundCog = "user-round-cog";
	public const string UserRoundKey = "user-round-key";
	public const string UserRoundMinus = "user-round-minus";
	public const string UserRoundPen = "user-round-pen";
	public const string UserRoundPlus = "user-round-plus";
	public const string UserRoundSearch = "user-round-search";
	public const string UserRoundX = "user-round-x";
	public const string UserRound = "user-round";
	public const string UserSearch = "user-search";
	public const string UserStar = "user-star";
	public const string UserX = "user-x";
	public const string User = "user";
	public const string UsersRound = "users-round";
	public const string Users = "users";
	public const string UtensilsCrossed = "utensils-crossed";
	public const string Utensils = "utensils";
	public const string UtilityPole = "utility-pole";
	public const string Van = "van";
	public const string Variable = "variable";
	public const string Vault = "vault";
	public const string VectorSquare = "vector-square";
	public const string Vegan = "vegan";
	public const string VenetianMask = "venetian-mask";
	public const string VenusAndMars = "venus-and-mars";
	public const string Venus = "venus";
	public const string VibrateOff = "vibrate-off";
	public const string Vibrate = "vibrate";
	public const string VideoOff = "video-off";
	public const string Video = "video";
	public const string Videotape = "videotape";
	public const string View = "view";
	public const string Voicemail = "voicemail";
	public const string Volleyball = "volleyball";
	/// <summary>
	/// Volume1 and Volume2 come first because digits rank before letters; VolumeOff and VolumeX
	/// follow, and the bare Volume is last.
	/// </summary>
	public const string Volume1 = "volume-1";
	public const string Volume2 = "volume-2";
	public const string VolumeOff = "volume-off";
	public const string VolumeX = "volume-x";
	public const string Volume = "volume";
	public const string Vote = "vote";
	public const string WalletCards = "wallet-cards";
	public const string WalletMinimal = "wallet-minimal";
	public const string Wallet = "wallet";
	public const string Wallpaper = "wallpaper";
	public const string WandSparkles = "wand-sparkles";
	public const string Wand = "wand";
	public const string Warehouse = "warehouse";
	public const string WashingMachine = "washing-machine";
	public const string Watch = "watch";
	public const string WavesArrowDown = "waves-arrow-down";
	public const string WavesArrowUp = "waves-arrow-up";
	public const string WavesHorizontal = "waves-horizontal";
	public const string WavesLadder = "waves-ladder";
	public const string WavesVertical = "waves-vertical";
	public const string Waypoints = "waypoints";
	public const string Webcam = "webcam";
	public const string WebhookOff = "webhook-off";
	public const string Webhook = "webhook";
	public const string WeightTilde = "weight-tilde";
	public const string Weight = "weight";
	public const string WheatOff = "wheat-off";
	public const string Wheat = "wheat";
	public const string WholeWord = "whole-word";
	public const string WifiCog = "wifi-cog";
	public const string WifiHigh = "wifi-high";
	public const string WifiLow = "wifi-low";
	public const string WifiOff = "wifi-off";
	public const string WifiPen = "wifi-pen";
	public const string WifiSync = "wifi-sync";
	public const string WifiZero = "wifi-zero";
	public const string Wifi = "wifi";
	public const string WindArrowDown = "wind-arrow-down";
	public const string Wind = "wind";
	public const string WineOff = "wine-off";
	public const string Wine = "wine";
	public const string Workflow = "workflow";
	public const string Worm = "worm";
	public const string Wrench = "wrench";
	public const string XLineTop = "x-line-top";
	/// <summary>
	/// X is "x", placed after XLineTop by the same rule that puts a bare name after its hyphenated
	/// variants.
	/// </summary>
	public const string X = "x";
	public const string ZapOff = "zap-off";
	public const string Zap = "zap";
	public const string ZodiacAquarius = "zodiac-aquarius";
	public const string ZodiacAries = "zodiac-aries";
	public const string ZodiacCancer = "zodiac-cancer";
	public const string ZodiacCapricorn = "zodiac-capricorn";
	public const string ZodiacGemini = "zodiac-gemini";
	public const string ZodiacLeo = "zodiac-leo";
	public const string ZodiacLibra = "zodiac-libra";
	public const string ZodiacOphiuchus = "zodiac-ophiuchus";
	public const string ZodiacPisces = "zodiac-pisces";
	public const string ZodiacSagittarius = "zodiac-sagittarius";
	public const string ZodiacScorpio = "zodiac-scorpio";
	public const string ZodiacTaurus = "zodiac-taurus";
	public const string ZodiacVirgo = "zodiac-virgo";
	public const string ZoomIn = "zoom-in";
	/// <summary>
	/// ZoomOut is the last constant and also the last array entry; a constant declared after it
	/// appears in GetAsArray only once it is listed there too.
	/// </summary>
	public const string ZoomOut = "zoom-out";

	/// <summary>
	/// The collection expression builds a new string[] on each call, filled with references to the
	/// constants. A caller may sort or overwrite its copy without affecting any other caller, but
	/// each call allocates an array of well over a thousand entries. The entries are listed by
	/// hand, so the array contains a constant only if it is named in this body, and nothing removes
	/// duplicate values. Looking a string up in the result with Array.IndexOf or Contains scans the
	/// array linearly.
	/// </summary>
	public static string[] GetAsArray() =>
		[
			AArrowDown,
			AArrowUp,
			ALargeSmall,
			Accessibility,
			Activity,
			AirVent,
			Airplay,
			AlarmClockCheck,
			AlarmClockMinus,
			AlarmClockOff,
			AlarmClockPlus,
			AlarmClock,
			AlarmSmoke,
			Album,
			AlignCenterHorizontal,
			AlignCenterVertical,
			AlignEndHorizontal,
			AlignEndVertical,
			AlignHorizontalDistributeCenter,
			AlignHorizontalDistributeEnd,
			AlignHorizontalDistributeStart,
			AlignHorizontalJustifyCenter,
			AlignHorizontalJustifyEnd,
			AlignHorizontalJustifyStart,
			AlignHorizontalSpaceAround,
			AlignHorizontalSpaceBetween,
			AlignStartHorizontal,
			AlignStartVertical,
			AlignVerticalDistributeCenter,
			AlignVerticalDistributeEnd,
			AlignVerticalDistributeStart,
			AlignVerticalJustifyCenter,
			AlignVerticalJustifyEnd,
			AlignVerticalJustifyStart,
			AlignVerticalSpaceAround,
			AlignVerticalSpaceBetween,
			Ambulance,
			Ampersand,
			Ampersands,
			Amphora,
			Anchor,
			Angry,
			Annoyed,
			Antenna,
			Anvil,
			Aperture,
			AppWindowMac,
			AppWindow,
			Apple,
			ArchiveRestore,
			ArchiveX,
			Archive,
			Armchair,
			ArrowBigDownDash,
			ArrowBigDown,
			ArrowBigLeftDash,
			ArrowBigLeft,
			ArrowBigRightDash,
			ArrowBigRight,
			ArrowBigUpDash,
			ArrowBigUp,
			ArrowDown01,
			ArrowDown10,
			ArrowDownAZ,
			ArrowDownFromLine,
			ArrowDownLeft,
			ArrowDownNarrowWide,
			ArrowDownRight,
			ArrowDownToDot,
			ArrowDownToLine,
			ArrowDownUp,
			ArrowDownWideNarrow,
			ArrowDownZA,
			ArrowDown,
			ArrowLeftFromLine,
			ArrowLeftRight,
			ArrowLeftToLine,
			ArrowLeft,
			ArrowRightFromLine,
			ArrowRightLeft,
			ArrowRightToLine,
			ArrowRight,
			ArrowUp01,
			ArrowUp10,
			ArrowUpAZ,
			ArrowUpDown,
			ArrowUpFromDot,
			ArrowUpFromLine,
			ArrowUpLeft,
			ArrowUpNarrowWide,
			ArrowUpRight,
			ArrowUpToLine,
			ArrowUpWideNarrow,
			ArrowUpZA,
			ArrowUp,
			ArrowsUpFromLine,
			Asterisk,
			Astroid,
			AtSign,
			Atom,
			AudioLines,
			AudioWaveform,
			Award,
			Axe,
			Axis3d,
			Baby,
			Backpack,
			BadgeAlert,
			BadgeCent,
			BadgeCheck,
			BadgeDollarSign,
			BadgeEuro,
			BadgeIndianRupee,
			BadgeInfo,
			BadgeJapaneseYen,
			BadgeMinus,
			BadgePercent,
			BadgePlus,
			BadgePoundSterling,
			BadgeQuestionMark,
			BadgeRussianRuble,
			BadgeSwissFranc,
			BadgeTurkishLira,
			BadgeX,
			Badge,
			BaggageClaim,
			Balloon,
			Ban,
			Banana,
			Bandage,
			BanknoteArrowDown,
			BanknoteArrowUp,
			BanknoteX,
			Banknote,
			Barcode,
			Barrel,
			Baseline,
			Bath,
			BatteryCharging,
			BatteryFull,
			BatteryLow,
			BatteryMedium,
			BatteryPlus,
			BatteryWarning,
			Battery,
			Beaker,
			BeanOff,
			Bean,
			BedDouble,
			BedSingle,
			Bed,
			BeefOff,
			Beef,
			BeerOff,
			Beer,
			BellCheck,
			BellDot,
			BellElectric,
			BellMinus,
			BellOff,
			BellPlus,
			BellRing,
			Bell,
			BetweenHorizontalEnd,
			BetweenHorizontalStart,
			BetweenVerticalEnd,
			BetweenVerticalStart,
			BicepsFlexed,
			Bike,
			Binary,
			Binoculars,
			Biohazard,
			Bird,
			Birdhouse,
			Bitcoin,
			Blend,
			Blinds,
			Blocks,
			BluetoothConnected,
			BluetoothOff,
			BluetoothSearching,
			Bluetooth,
			Bold,
			Bolt,
			Bomb,
			Bone,
			BookA,
			BookAlert,
			BookAudio,
			BookCheck,
			BookCopy,
			BookDashed,
			BookDown,
			BookHeadphones,
			BookHeart,
			BookImage,
			BookKey,
			BookLock,
			BookMarked,
			BookMinus,
			BookOpenCheck,
			BookOpenText,
			BookOpen,
			BookPlus,
			BookSearch,
			BookText,
			BookType,
			BookUp2,
			BookUp,
			BookUser,
			BookX,
			Book,
			BookmarkCheck,
			BookmarkMinus,
			BookmarkOff,
			BookmarkPlus,
			BookmarkX,
			Bookmark,
			BoomBox,
			BotMessageSquare,
			BotOff,
			Bot,
			BottleWine,
			BowArrow,
			Box,
			Boxes,
			Braces,
			Brackets,
			BrainCircuit,
			BrainCog,
			Brain,
			BrickWallFire,
			BrickWallShield,
			BrickWall,
			BriefcaseBusiness,
			BriefcaseConveyorBelt,
			BriefcaseMedical,
			Briefcase,
			BringToFront,
			BrushCleaning,
			Brush,
			Bubbles,
			BugOff,
			BugPlay,
			Bug,
			Building2,
			Building,
			BusFront,
			Bus,
			CableCar,
			Cable,
			CakeSlice,
			Cake,
			Calculator,
			Calendar1,
			CalendarArrowDown,
			CalendarArrowUp,
			CalendarCheck2,
			CalendarCheck,
			CalendarClock,
			CalendarCog,
			CalendarDays,
			CalendarFold,
			CalendarHeart,
			CalendarMinus2,
			CalendarMinus,
			CalendarOff,
			CalendarPlus2,
			CalendarPlus,
			CalendarRange,
			CalendarSearch,
			CalendarSync,
			CalendarX2,
			CalendarX,
			Calendar,
			Calendars,
			CameraOff,
			Camera,
			CandyCane,
			CandyOff,
			Candy,
			CannabisOff,
			Cannabis,
			CaptionsOff,
			Captions,
			CarFront,
			CarTaxiFront,
			Car,
			Caravan,
			CardSim,
			Carrot,
			CaseLower,
			CaseSensitive,
			CaseUpper,
			CassetteTape,
			Cast,
			Castle,
			Cat,
			CctvOff,
			Cctv,
			ChartArea,
			ChartBarBig,
			ChartBarDecreasing,
			ChartBarIncreasing,
			ChartBarStacked,
			ChartBar,
			ChartCandlestick,
			ChartColumnBig,
			ChartColumnDecreasing,
			ChartColumnIncreasing,
			ChartColumnStacked,
			ChartColumn,
			ChartGantt,
			ChartLine,
			ChartNetwork,
			ChartNoAxesColumnDecreasing,
			ChartNoAxesColumnIncreasing,
			ChartNoAxesColumn,
			ChartNoAxesCombined,
			ChartNoAxesGantt,
			ChartPie,
			ChartScatter,
			ChartSpline,
			CheckCheck,
			CheckLine,
			Check,
			ChefHat,
			Cherry,
			ChessBishop,
			ChessKing,
			ChessKnight,
			ChessPawn,
			ChessQueen,
			ChessRook,
			ChevronDown,
			ChevronFirst,
			ChevronLast,
			ChevronLeft,
			ChevronRight,
			ChevronUp,
			ChevronsDownUp,
			ChevronsDown,
			ChevronsLeftRightEllipsis,
			ChevronsLeftRight,
			ChevronsLeft,
			ChevronsRightLeft,
			ChevronsRight,
			ChevronsUpDown,
			ChevronsUp,
			Church,
			CigaretteOff,
			Cigarette,
			CircleAlert,
			CircleArrowDown,
			CircleArrowLeft,
			CircleArrowOutDownLeft,
			CircleArrowOutDownRight,
			CircleArrowOutUpLeft,
			CircleArrowOutUpRight,
			CircleArrowRight,
			CircleArrowUp,
			CircleCheckBig,
			CircleCheck,
			CircleChevronDown,
			CircleChevronLeft,
			CircleChevronRight,
			CircleChevronUp,
			CircleDashed,
			CircleDivide,
			CircleDollarSign,
			CircleDotDashed,
			CircleDot,
			CircleEllipsis,
			CircleEqual,
			CircleFadingArrowUp,
			CircleFadingPlus,
			CircleGauge,
			CircleMinus,
			CircleOff,
			CircleParkingOff,
			CircleParking,
			CirclePause,
			CirclePercent,
			CirclePile,
			CirclePlay,
			CirclePlus,
			CirclePoundSterling,
			CirclePower,
			CircleQuestionMark,
			CircleSlash2,
			CircleSlash,
			CircleSmall,
			CircleStar,
			CircleStop,
			CircleUserRound,
			CircleUser,
			CircleX,
			Circle,
			CircuitBoard,
			Citrus,
			Clapperboard,
			ClipboardCheck,
			ClipboardClock,
			ClipboardCopy,
			ClipboardList,
			ClipboardMinus,
			ClipboardPaste,
			ClipboardPenLine,
			ClipboardPen,
			ClipboardPlus,
			ClipboardType,
			ClipboardX,
			Clipboard,
			Clock1,
			Clock10,
			Clock11,
			Clock12,
			Clock2,
			Clock3,
			Clock4,
			Clock5,
			Clock6,
			Clock7,
			Clock8,
			Clock9,
			ClockAlert,
			ClockArrowDown,
			ClockArrowUp,
			ClockCheck,
			ClockFading,
			ClockPlus,
			Clock,
			ClosedCaption,
			CloudAlert,
			CloudBackup,
			CloudCheck,
			CloudCog,
			CloudDownload,
			CloudDrizzle,
			CloudFog,
			CloudHail,
			CloudLightning,
			CloudMoonRain,
			CloudMoon,
			CloudOff,
			CloudRainWind,
			CloudRain,
			CloudSnow,
			CloudSunRain,
			CloudSun,
			CloudSync,
			CloudUpload,
			Cloud,
			Cloudy,
			Clover,
			Club,
			CodeXml,
			Code,
			Coffee,
			Cog,
			Coins,
			Columns2,
			Columns3Cog,
			Columns3,
			Columns4,
			Combine,
			LucideNames.Command,
			LucideNames.Compass,
			LucideNames.Component,
			LucideNames.Computer,
			LucideNames.ConciergeBell,
			LucideNames.Cone,
			LucideNames.Construction,
			LucideNames.ContactRound,
			LucideNames.Contact,
			LucideNames.Container,
			LucideNames.Contrast,
			LucideNames.Cookie,
			LucideNames.CookingPot,
			LucideNames.CopyCheck,
			LucideNames.CopyMinus,
			LucideNames.CopyPlus,
			LucideNames.CopySlash,
			LucideNames.CopyX,
			LucideNames.Copy,
			LucideNames.Copyleft,
			LucideNames.Copyright,
			LucideNames.CornerDownLeft,
			LucideNames.CornerDownRight,
			LucideNames.CornerLeftDown,
			LucideNames.CornerLeftUp,
			LucideNames.CornerRightDown,
			LucideNames.CornerRightUp,
			LucideNames.CornerUpLeft,
			LucideNames.CornerUpRight,
			LucideNames.Cpu,
			LucideNames.CreativeCommons,
			LucideNames.CreditCard,
			LucideNames.Croissant,
			LucideNames.Crop,
			LucideNames.Cross,
			LucideNames.Crosshair,
			LucideNames.Crown,
			LucideNames.Cuboid,
			LucideNames.CupSoda,
			LucideNames.Currency,
			LucideNames.Cylinder,
			LucideNames.Dam,
			LucideNames.DatabaseBackup,
			LucideNames.DatabaseSearch,
			LucideNames.DatabaseZap,
			LucideNames.Database,
			LucideNames.DecimalsArrowLeft,
			LucideNames.DecimalsArrowRight,
			LucideNames.Delete,
			LucideNames.Dessert,
			LucideNames.Diameter,
			LucideNames.DiamondMinus,
			LucideNames.DiamondPercent,
			LucideNames.DiamondPlus,
			LucideNames.Diamond,
			LucideNames.Dice1,
			LucideNames.Dice2,
			LucideNames.Dice3,
			LucideNames.Dice4,
			LucideNames.Dice5,
			LucideNames.Dice6,
			LucideNames.Dices,
			LucideNames.Diff,
			LucideNames.Disc2,
			LucideNames.Disc3,
			LucideNames.DiscAlbum,
			LucideNames.Disc,
			LucideNames.Divide,
			LucideNames.DnaOff,
			LucideNames.Dna,
			LucideNames.Dock,
			LucideNames.Dog,
			LucideNames.DollarSign,
			LucideNames.Donut,
			LucideNames.DoorClosedLocked,
			LucideNames.DoorClosed,
			LucideNames.DoorOpen,
			LucideNames.Dot,
			LucideNames.Download,
			LucideNames.DraftingCompass,
			LucideNames.Drama,
			LucideNames.Drill,
			LucideNames.Drone,
			LucideNames.DropletOff,
			LucideNames.Droplet,
			LucideNames.Droplets,
			LucideNames.Drum,
			LucideNames.Drumstick,
			LucideNames.Dumbbell,
			LucideNames.EarOff,
			LucideNames.Ear,
			LucideNames.EarthLock,
			LucideNames.Earth,
			LucideNames.Eclipse,
			LucideNames.EggFried,
			LucideNames.EggOff,
			LucideNames.Egg,
			LucideNames.Ellipse,
			LucideNames.EllipsisVertical,
			LucideNames.Ellipsis,
			LucideNames.EqualApproximately,
			LucideNames.EqualNot,
			LucideNames.Equal,
			LucideNames.Eraser,
			LucideNames.EthernetPort,
			LucideNames.Euro,
			LucideNames.EvCharger,
			LucideNames.Expand,
			LucideNames.ExternalLink,
			LucideNames.EyeClosed,
			LucideNames.EyeOff,
			LucideNames.Eye,
			LucideNames.Factory,
			LucideNames.Fan,
			LucideNames.FastForward,
			LucideNames.Feather,
			LucideNames.Fence,
			LucideNames.FerrisWheel,
			LucideNames.FileArchive,
			LucideNames.FileAxis3d,
			LucideNames.FileBadge,
			LucideNames.FileBox,
			LucideNames.FileBracesCorner,
			LucideNames.FileBraces,
			LucideNames.FileChartColumnIncreasing,
			LucideNames.FileChartColumn,
			LucideNames.FileChartLine,
			LucideNames.FileChartPie,
			LucideNames.FileCheckCorner,
			LucideNames.FileCheck,
			LucideNames.FileClock,
			LucideNames.FileCodeCorner,
			LucideNames.FileCode,
			LucideNames.FileCog,
			LucideNames.FileDiff,
			LucideNames.FileDigit,
			LucideNames.FileDown,
			LucideNames.FileExclamationPoint,
			LucideNames.FileHeadphone,
			LucideNames.FileHeart,
			LucideNames.FileImage,
			LucideNames.FileInput,
			LucideNames.FileKey,
			LucideNames.FileLock,
			LucideNames.FileMinusCorner,
			LucideNames.FileMinus,
			LucideNames.FileMusic,
			LucideNames.FileOutput,
			LucideNames.FilePenLine,
			LucideNames.FilePen,
			LucideNames.FilePlay,
			LucideNames.FilePlusCorner,
			LucideNames.FilePlus,
			LucideNames.FileQuestionMark,
			LucideNames.FileScan,
			LucideNames.FileSearchCorner,
			LucideNames.FileSearch,
			LucideNames.FileSignal,
			LucideNames.FileSliders,
			LucideNames.FileSpreadsheet,
			LucideNames.FileStack,
			LucideNames.FileSymlink,
			LucideNames.FileTerminal,
			LucideNames.FileText,
			LucideNames.FileTypeCorner,
			LucideNames.FileType,
			LucideNames.FileUp,
			LucideNames.FileUser,
			LucideNames.FileVideoCamera,
			LucideNames.FileVolume,
			LucideNames.FileXCorner,
			LucideNames.FileX,
			LucideNames.File,
			LucideNames.Files,
			LucideNames.Film,
			LucideNames.FingerprintPattern,
			LucideNames.FireExtinguisher,
			LucideNames.FishOff,
			LucideNames.FishSymbol,
			LucideNames.Fish,
			LucideNames.FishingHook,
			LucideNames.FishingRod,
			LucideNames.FlagOff,
			LucideNames.FlagTriangleLeft,
			LucideNames.FlagTriangleRight,
			LucideNames.Flag,
			LucideNames.FlameKindling,
			LucideNames.Flame,
			LucideNames.FlashlightOff,
			LucideNames.Flashlight,
			LucideNames.FlaskConicalOff,
			LucideNames.FlaskConical,
			LucideNames.FlaskRound,
			LucideNames.FlipHorizontal2,
			LucideNames.FlipVertical2,
			LucideNames.Flower2,
			LucideNames.Flower,
			LucideNames.Focus,
			LucideNames.FoldHorizontal,
			LucideNames.FoldVertical,
			LucideNames.FolderArchive,
			LucideNames.FolderBookmark,
			LucideNames.FolderCheck,
			LucideNames.FolderClock,
			LucideNames.FolderClosed,
			LucideNames.FolderCode,
			LucideNames.FolderCog,
			LucideNames.FolderDot,
			LucideNames.FolderDown,
			LucideNames.FolderGit2,
			LucideNames.FolderGit,
			LucideNames.FolderHeart,
			LucideNames.FolderInput,
			LucideNames.FolderKanban,
			LucideNames.FolderKey,
			LucideNames.FolderLock,
			LucideNames.FolderMinus,
			LucideNames.FolderOpenDot,
			LucideNames.FolderOpen,
			LucideNames.FolderOutput,
			LucideNames.FolderPen,
			LucideNames.FolderPlus,
			LucideNames.FolderRoot,
			LucideNames.FolderSearch2,
			LucideNames.FolderSearch,
			LucideNames.FolderSymlink,
			LucideNames.FolderSync,
			LucideNames.FolderTree,
			LucideNames.FolderUp,
			LucideNames.FolderX,
			LucideNames.Folder,
			LucideNames.Folders,
			LucideNames.Footprints,
			LucideNames.Forklift,
			LucideNames.Form,
			LucideNames.Forward,
			LucideNames.Frame,
			LucideNames.Frown,
			LucideNames.Fuel,
			LucideNames.Fullscreen,
			LucideNames.FunnelPlus,
			LucideNames.FunnelX,
			LucideNames.Funnel,
			LucideNames.GalleryHorizontalEnd,
			LucideNames.GalleryHorizontal,
			LucideNames.GalleryThumbnails,
			LucideNames.GalleryVerticalEnd,
			LucideNames.GalleryVertical,
			LucideNames.Gamepad2,
			LucideNames.GamepadDirectional,
			LucideNames.Gamepad,
			LucideNames.Gauge,
			LucideNames.Gavel,
			LucideNames.Gem,
			LucideNames.GeorgianLari,
			LucideNames.Ghost,
			LucideNames.Gift,
			LucideNames.GitBranchMinus,
			LucideNames.GitBranchPlus,
			LucideNames.GitBranch,
			LucideNames.GitCommitHorizontal,
			LucideNames.GitCommitVertical,
			LucideNames.GitCompareArrows,
			LucideNames.GitCompare,
			LucideNames.GitFork,
			LucideNames.GitGraph,
			LucideNames.GitMergeConflict,
			LucideNames.GitMerge,
			LucideNames.GitPullRequestArrow,
			LucideNames.GitPullRequestClosed,
			LucideNames.GitPullRequestCreateArrow,
			LucideNames.GitPullRequestCreate,
			LucideNames.GitPullRequestDraft,
			LucideNames.GitPullRequest,
			LucideNames.GlassWater,
			LucideNames.Glasses,
			LucideNames.GlobeLock,
			LucideNames.GlobeOff,
			LucideNames.GlobeX,
			LucideNames.Globe,
			LucideNames.Goal,
			LucideNames.Gpu,
			LucideNames.GraduationCap,
			LucideNames.Grape,
			LucideNames.Grid2x2Check,
			LucideNames.Grid2x2Plus,
			LucideNames.Grid2x2X,
			LucideNames.Grid2x2,
			LucideNames.Grid3x2,
			LucideNames.Grid3x3,
			LucideNames.GripHorizontal,
			LucideNames.GripVertical,
			LucideNames.Grip,
			LucideNames.Group,
			LucideNames.Guitar,
			LucideNames.Ham,
			LucideNames.Hamburger,
			LucideNames.Hammer,
			LucideNames.HandCoins,
			LucideNames.HandFist,
			LucideNames.HandGrab,
			LucideNames.HandHeart,
			LucideNames.HandHelping,
			LucideNames.HandMetal,
			LucideNames.HandPlatter,
			LucideNames.Hand,
			LucideNames.Handbag,
			LucideNames.Handshake,
			LucideNames.HardDriveDownload,
			LucideNames.HardDriveUpload,
			LucideNames.HardDrive,
			LucideNames.HardHat,
			LucideNames.Hash,
			LucideNames.HatGlasses,
			LucideNames.Haze,
			LucideNames.Hd,
			LucideNames.HdmiPort,
			LucideNames.Heading1,
			LucideNames.Heading2,
			LucideNames.Heading3,
			LucideNames.Heading4,
			LucideNames.Heading5,
			LucideNames.Heading6,
			LucideNames.Heading,
			LucideNames.HeadphoneOff,
			LucideNames.Headphones,
			LucideNames.Headset,
			LucideNames.HeartCrack,
			LucideNames.HeartHandshake,
			LucideNames.HeartMinus,
			LucideNames.HeartOff,
			LucideNames.HeartPlus,
			LucideNames.HeartPulse,
			LucideNames.HeartX,
			LucideNames.Heart,
			LucideNames.Heater,
			LucideNames.Helicopter,
			LucideNames.Hexagon,
			LucideNames.Highlighter,
			LucideNames.History,
			LucideNames.HopOff,
			LucideNames.Hop,
			LucideNames.Hospital,
			LucideNames.Hotel,
			LucideNames.Hourglass,
			LucideNames.HouseHeart,
			LucideNames.HousePlug,
			LucideNames.HousePlus,
			LucideNames.HouseWifi,
			LucideNames.House,
			LucideNames.IceCreamBowl,
			LucideNames.IceCreamCone,
			LucideNames.IdCardLanyard,
			LucideNames.IdCard,
			LucideNames.ImageDown,
			LucideNames.ImageMinus,
			LucideNames.ImageOff,
			LucideNames.ImagePlay,
			LucideNames.ImagePlus,
			LucideNames.ImageUp,
			LucideNames.ImageUpscale,
			LucideNames.Image,
			LucideNames.Images,
			LucideNames.Import,
			LucideNames.Inbox,
			LucideNames.IndianRupee,
			LucideNames.Infinity,
			LucideNames.Info,
			LucideNames.InspectionPanel,
			LucideNames.Italic,
			LucideNames.IterationCcw,
			LucideNames.IterationCw,
			LucideNames.JapaneseYen,
			LucideNames.Joystick,
			LucideNames.Kanban,
			LucideNames.Kayak,
			LucideNames.KeyRound,
			LucideNames.KeySquare,
			LucideNames.Key,
			LucideNames.KeyboardMusic,
			LucideNames.KeyboardOff,
			LucideNames.Keyboard,
			LucideNames.LampCeiling,
			LucideNames.LampDesk,
			LucideNames.LampFloor,
			LucideNames.LampWallDown,
			LucideNames.LampWallUp,
			LucideNames.Lamp,
			LucideNames.LandPlot,
			LucideNames.Landmark,
			LucideNames.Languages,
			LucideNames.LaptopMinimalCheck,
			LucideNames.LaptopMinimal,
			LucideNames.Laptop,
			LucideNames.LassoSelect,
			LucideNames.Lasso,
			LucideNames.Laugh,
			LucideNames.Layers2,
			LucideNames.LayersMinus,
			LucideNames.LayersPlus,
			LucideNames.Layers,
			LucideNames.LayoutDashboard,
			LucideNames.LayoutGrid,
			LucideNames.LayoutList,
			LucideNames.LayoutPanelLeft,
			LucideNames.LayoutPanelTop,
			LucideNames.LayoutTemplate,
			LucideNames.Leaf,
			LucideNames.LeafyGreen,
			LucideNames.Lectern,
			LucideNames.LensConcave,
			LucideNames.LensConvex,
			LucideNames.LibraryBig,
			LucideNames.Library,
			LucideNames.LifeBuoy,
			LucideNames.Ligature,
			LucideNames.LightbulbOff,
			LucideNames.Lightbulb,
			LucideNames.LineDotRightHorizontal,
			LucideNames.LineSquiggle,
			LucideNames.LineStyle,
			LucideNames.Link2Off,
			LucideNames.Link2,
			LucideNames.Link,
			LucideNames.ListCheck,
			LucideNames.ListChecks,
			LucideNames.ListChevronsDownUp,
			LucideNames.ListChevronsUpDown,
			LucideNames.ListCollapse,
			LucideNames.ListEnd,
			LucideNames.ListFilterPlus,
			LucideNames.ListFilter,
			LucideNames.ListIndentDecrease,
			LucideNames.ListIndentIncrease,
			LucideNames.ListMinus,
			LucideNames.ListMusic,
			LucideNames.ListOrdered,
			LucideNames.ListPlus,
			LucideNames.ListRestart,
			LucideNames.ListStart,
			LucideNames.ListTodo,
			LucideNames.ListTree,
			LucideNames.ListVideo,
			LucideNames.ListX,
			LucideNames.List,
			LucideNames.LoaderCircle,
			LucideNames.LoaderPinwheel,
			LucideNames.Loader,
			LucideNames.LocateFixed,
			LucideNames.LocateOff,
			LucideNames.Locate,
			LucideNames.LockKeyholeOpen,
			LucideNames.LockKeyhole,
			LucideNames.LockOpen,
			LucideNames.Lock,
			LucideNames.LogIn,
			LucideNames.LogOut,
			LucideNames.Logs,
			LucideNames.Lollipop,
			LucideNames.Luggage,
			LucideNames.Magnet,
			LucideNames.MailCheck,
			LucideNames.MailMinus,
			LucideNames.MailOpen,
			LucideNames.MailPlus,
			LucideNames.MailQuestionMark,
			LucideNames.MailSearch,
			LucideNames.MailWarning,
			LucideNames.MailX,
			LucideNames.Mail,
			LucideNames.Mailbox,
			LucideNames.Mails,
			LucideNames.MapMinus,
			LucideNames.MapPinCheckInside,
			LucideNames.MapPinCheck,
			LucideNames.MapPinHouse,
			LucideNames.MapPinMinusInside,
			LucideNames.MapPinMinus,
			LucideNames.MapPinOff,
			LucideNames.MapPinPen,
			LucideNames.MapPinPlusInside,
			LucideNames.MapPinPlus,
			LucideNames.MapPinSearch,
			LucideNames.MapPinXInside,
			LucideNames.MapPinX,
			LucideNames.MapPin,
			LucideNames.MapPinned,
			LucideNames.MapPlus,
			LucideNames.Map,
			LucideNames.MarsStroke,
			LucideNames.Mars,
			LucideNames.Martini,
			LucideNames.Maximize2,
			LucideNames.Maximize,
			LucideNames.Medal,
			LucideNames.MegaphoneOff,
			LucideNames.Megaphone,
			LucideNames.Meh,
			LucideNames.MemoryStick,
			LucideNames.Menu,
			LucideNames.Merge,
			LucideNames.MessageCircleCheck,
			LucideNames.MessageCircleCode,
			LucideNames.MessageCircleDashed,
			LucideNames.MessageCircleHeart,
			LucideNames.MessageCircleMore,
			LucideNames.MessageCircleOff,
			LucideNames.MessageCirclePlus,
			LucideNames.MessageCircleQuestionMark,
			LucideNames.MessageCircleReply,
			LucideNames.MessageCircleWarning,
			LucideNames.MessageCircleX,
			LucideNames.MessageCircle,
			LucideNames.MessageSquareCheck,
			LucideNames.MessageSquareCode,
			LucideNames.MessageSquareDashed,
			LucideNames.MessageSquareDiff,
			LucideNames.MessageSquareDot,
			LucideNames.MessageSquareHeart,
			LucideNames.MessageSquareLock,
			LucideNames.MessageSquareMore,
			LucideNames.MessageSquareOff,
			LucideNames.MessageSquarePlus,
			LucideNames.MessageSquareQuote,
			LucideNames.MessageSquareReply,
			LucideNames.MessageSquareShare,
			LucideNames.MessageSquareText,
			LucideNames.MessageSquareWarning,
			LucideNames.MessageSquareX,
			LucideNames.MessageSquare,
			LucideNames.MessagesSquare,
			LucideNames.Metronome,
			LucideNames.MicOff,
			LucideNames.MicVocal,
			LucideNames.Mic,
			LucideNames.Microchip,
			LucideNames.Microscope,
			LucideNames.Microwave,
			LucideNames.Milestone,
			LucideNames.MilkOff,
			LucideNames.Milk,
			LucideNames.Minimize2,
			LucideNames.Minimize,
			LucideNames.Minus,
			LucideNames.MirrorRectangular,
			LucideNames.MirrorRound,
			LucideNames.MonitorCheck,
			LucideNames.MonitorCloud,
			LucideNames.MonitorCog,
			LucideNames.MonitorDot,
			LucideNames.MonitorDown,
			LucideNames.MonitorOff,
			LucideNames.MonitorPause,
			LucideNames.MonitorPlay,
			LucideNames.MonitorSmartphone,
			LucideNames.MonitorSpeaker,
			LucideNames.MonitorStop,
			LucideNames.MonitorUp,
			LucideNames.MonitorX,
			LucideNames.Monitor,
			LucideNames.MoonStar,
			LucideNames.Moon,
			LucideNames.Motorbike,
			LucideNames.MountainSnow,
			LucideNames.Mountain,
			LucideNames.MouseLeft,
			LucideNames.MouseOff,
			LucideNames.MousePointer2Off,
			LucideNames.MousePointer2,
			LucideNames.MousePointerBan,
			LucideNames.MousePointerClick,
			LucideNames.MousePointer,
			LucideNames.MouseRight,
			LucideNames.Mouse,
			LucideNames.Move3d,
			LucideNames.MoveDiagonal2,
			LucideNames.MoveDiagonal,
			LucideNames.MoveDownLeft,
			LucideNames.MoveDownRight,
			LucideNames.MoveDown,
			LucideNames.MoveHorizontal,
			LucideNames.MoveLeft,
			LucideNames.MoveRight,
			LucideNames.MoveUpLeft,
			LucideNames.MoveUpRight,
			LucideNames.MoveUp,
			LucideNames.MoveVertical,
			LucideNames.Move,
			LucideNames.Music2,
			LucideNames.Music3,
			LucideNames.Music4,
			LucideNames.Music,
			LucideNames.Navigation2Off,
			LucideNames.Navigation2,
			LucideNames.NavigationOff,
			LucideNames.Navigation,
			LucideNames.Network,
			LucideNames.Newspaper,
			LucideNames.Nfc,
			LucideNames.NonBinary,
			LucideNames.NotebookPen,
			LucideNames.NotebookTabs,
			LucideNames.NotebookText,
			LucideNames.Notebook,
			LucideNames.NotepadTextDashed,
			LucideNames.NotepadText,
			LucideNames.NutOff,
			LucideNames.Nut,
			LucideNames.OctagonAlert,
			LucideNames.OctagonMinus,
			LucideNames.OctagonPause,
			LucideNames.OctagonX,
			LucideNames.Octagon,
			LucideNames.Omega,
			LucideNames.Option,
			LucideNames.Orbit,
			LucideNames.Origami,
			LucideNames.Package2,
			LucideNames.PackageCheck,
			LucideNames.PackageMinus,
			LucideNames.PackageOpen,
			LucideNames.PackagePlus,
			LucideNames.PackageSearch,
			LucideNames.PackageX,
			LucideNames.Package,
			LucideNames.PaintBucket,
			LucideNames.PaintRoller,
			LucideNames.PaintbrushVertical,
			LucideNames.Paintbrush,
			LucideNames.Palette,
			LucideNames.Panda,
			LucideNames.PanelBottomClose,
			LucideNames.PanelBottomDashed,
			LucideNames.PanelBottomOpen,
			LucideNames.PanelBottom,
			LucideNames.PanelLeftClose,
			LucideNames.PanelLeftDashed,
			LucideNames.PanelLeftOpen,
			LucideNames.PanelLeftRightDashed,
			LucideNames.PanelLeft,
			LucideNames.PanelRightClose,
			LucideNames.PanelRightDashed,
			LucideNames.PanelRightOpen,
			LucideNames.PanelRight,
			LucideNames.PanelTopBottomDashed,
			LucideNames.PanelTopClose,
			LucideNames.PanelTopDashed,
			LucideNames.PanelTopOpen,
			LucideNames.PanelTop,
			LucideNames.PanelsLeftBottom,
			LucideNames.PanelsRightBottom,
			LucideNames.PanelsTopLeft,
			LucideNames.Paperclip,
			LucideNames.Parentheses,
			LucideNames.ParkingMeter,
			LucideNames.PartyPopper,
			LucideNames.Pause,
			LucideNames.PawPrint,
			LucideNames.PcCase,
			LucideNames.PenLine,
			LucideNames.PenOff,
			LucideNames.PenTool,
			LucideNames.Pen,
			LucideNames.PencilLine,
			LucideNames.PencilOff,
			LucideNames.PencilRuler,
			LucideNames.Pencil,
			LucideNames.Pentagon,
			LucideNames.Percent,
			LucideNames.PersonStanding,
			LucideNames.PhilippinePeso,
			LucideNames.PhoneCall,
			LucideNames.PhoneForwarded,
			LucideNames.PhoneIncoming,
			LucideNames.PhoneMissed,
			LucideNames.PhoneOff,
			LucideNames.PhoneOutgoing,
			LucideNames.Phone,
			LucideNames.Pi,
			LucideNames.Piano,
			LucideNames.Pickaxe,
			LucideNames.PictureInPicture2,
			LucideNames.PictureInPicture,
			LucideNames.PiggyBank,
			LucideNames.PilcrowLeft,
			LucideNames.PilcrowRight,
			LucideNames.Pilcrow,
			LucideNames.PillBottle,
			LucideNames.Pill,
			LucideNames.PinOff,
			LucideNames.Pin,
			LucideNames.Pipette,
			LucideNames.Pizza,
			LucideNames.PlaneLanding,
			LucideNames.PlaneTakeoff,
			LucideNames.Plane,
			LucideNames.Play,
			LucideNames.Plug2,
			LucideNames.PlugZap,
			LucideNames.Plug,
			LucideNames.Plus,
			LucideNames.PocketKnife,
			LucideNames.Podcast,
			LucideNames.PointerOff,
			LucideNames.Pointer,
			LucideNames.Popcorn,
			LucideNames.Popsicle,
			LucideNames.PoundSterling,
			LucideNames.PowerOff,
			LucideNames.Power,
			LucideNames.Presentation,
			LucideNames.PrinterCheck,
			LucideNames.PrinterX,
			LucideNames.Printer,
			LucideNames.Projector,
			LucideNames.Proportions,
			LucideNames.Puzzle,
			LucideNames.Pyramid,
			LucideNames.QrCode,
			LucideNames.Quote,
			LucideNames.Rabbit,
			LucideNames.Radar,
			LucideNames.Radiation,
			LucideNames.Radical,
			LucideNames.RadioOff,
			LucideNames.RadioReceiver,
			LucideNames.RadioTower,
			LucideNames.Radio,
			LucideNames.Radius,
			LucideNames.Rainbow,
			LucideNames.Rat,
			LucideNames.Ratio,
			LucideNames.ReceiptCent,
			LucideNames.ReceiptEuro,
			LucideNames.ReceiptIndianRupee,
			LucideNames.ReceiptJapaneseYen,
			LucideNames.ReceiptPoundSterling,
			LucideNames.ReceiptRussianRuble,
			LucideNames.ReceiptSwissFranc,
			LucideNames.ReceiptText,
			LucideNames.ReceiptTurkishLira,
			LucideNames.Receipt,
			LucideNames.RectangleCircle,
			LucideNames.RectangleEllipsis,
			LucideNames.RectangleGoggles,
			LucideNames.RectangleHorizontal,
			LucideNames.RectangleVertical,
			LucideNames.Recycle,
			LucideNames.Redo2,
			LucideNames.RedoDot,
			LucideNames.Redo,
			LucideNames.RefreshCcwDot,
			LucideNames.RefreshCcw,
			LucideNames.RefreshCwOff,
			LucideNames.RefreshCw,
			LucideNames.Refrigerator,
			LucideNames.Regex,
			LucideNames.RemoveFormatting,
			LucideNames.Repeat1,
			LucideNames.Repeat2,
			LucideNames.RepeatOff,
			LucideNames.Repeat,
			LucideNames.ReplaceAll,
			LucideNames.Replace,
			LucideNames.ReplyAll,
			LucideNames.Reply,
			LucideNames.Rewind,
			LucideNames.Ribbon,
			LucideNames.Road,
			LucideNames.Rocket,
			LucideNames.RockingChair,
			LucideNames.RollerCoaster,
			LucideNames.Rose,
			LucideNames.Rotate3d,
			LucideNames.RotateCcwKey,
			LucideNames.RotateCcwSquare,
			LucideNames.RotateCcw,
			LucideNames.RotateCwSquare,
			LucideNames.RotateCw,
			LucideNames.RouteOff,
			LucideNames.Route,
			LucideNames.Router,
			LucideNames.Rows2,
			LucideNames.Rows3,
			LucideNames.Rows4,
			LucideNames.Rss,
			LucideNames.RulerDimensionLine,
			LucideNames.Ruler,
			LucideNames.RussianRuble,
			LucideNames.Sailboat,
			LucideNames.Salad,
			LucideNames.Sandwich,
			LucideNames.SatelliteDish,
			LucideNames.Satellite,
			LucideNames.SaudiRiyal,
			LucideNames.SaveAll,
			LucideNames.SaveOff,
			LucideNames.Save,
			LucideNames.Scale3d,
			LucideNames.Scale,
			LucideNames.Scaling,
			LucideNames.ScanBarcode,
			LucideNames.ScanEye,
			LucideNames.ScanFace,
			LucideNames.ScanHeart,
			LucideNames.ScanLine,
			LucideNames.ScanQrCode,
			LucideNames.ScanSearch,
			LucideNames.ScanText,
			LucideNames.Scan,
			LucideNames.School,
			LucideNames.ScissorsLineDashed,
			LucideNames.Scissors,
			LucideNames.Scooter,
			LucideNames.ScreenShareOff,
			LucideNames.ScreenShare,
			LucideNames.ScrollText,
			LucideNames.Scroll,
			LucideNames.SearchAlert,
			LucideNames.SearchCheck,
			LucideNames.SearchCode,
			LucideNames.SearchSlash,
			LucideNames.SearchX,
			LucideNames.Search,
			LucideNames.Section,
			LucideNames.SendHorizontal,
			LucideNames.SendToBack,
			LucideNames.Send,
			LucideNames.SeparatorHorizontal,
			LucideNames.SeparatorVertical,
			LucideNames.ServerCog,
			LucideNames.ServerCrash,
			LucideNames.ServerOff,
			LucideNames.Server,
			LucideNames.Settings2,
			LucideNames.Settings,
			LucideNames.Shapes,
			LucideNames.Share2,
			LucideNames.Share,
			LucideNames.Sheet,
			LucideNames.Shell,
			LucideNames.ShelvingUnit,
			LucideNames.ShieldAlert,
			LucideNames.ShieldBan,
			LucideNames.ShieldCheck,
			LucideNames.ShieldCogCorner,
			LucideNames.ShieldCog,
			LucideNames.ShieldEllipsis,
			LucideNames.ShieldHalf,
			LucideNames.ShieldMinus,
			LucideNames.ShieldOff,
			LucideNames.ShieldPlus,
			LucideNames.ShieldQuestionMark,
			LucideNames.ShieldUser,
			LucideNames.ShieldX,
			LucideNames.Shield,
			LucideNames.ShipWheel,
			LucideNames.Ship,
			LucideNames.Shirt,
			LucideNames.ShoppingBag,
			LucideNames.ShoppingBasket,
			LucideNames.ShoppingCart,
			LucideNames.Shovel,
			LucideNames.ShowerHead,
			LucideNames.Shredder,
			LucideNames.Shrimp,
			LucideNames.Shrink,
			LucideNames.Shrub,
			LucideNames.Shuffle,
			LucideNames.Sigma,
			LucideNames.SignalHigh,
			LucideNames.SignalLow,
			LucideNames.SignalMedium,
			LucideNames.SignalZero,
			LucideNames.Signal,
			LucideNames.Signature,
			LucideNames.SignpostBig,
			LucideNames.Signpost,
			LucideNames.Siren,
			LucideNames.SkipBack,
			LucideNames.SkipForward,
			LucideNames.Skull,
			LucideNames.Slash,
			LucideNames.Slice,
			LucideNames.SlidersHorizontal,
			LucideNames.SlidersVertical,
			LucideNames.SmartphoneCharging,
			LucideNames.SmartphoneNfc,
			LucideNames.Smartphone,
			LucideNames.SmilePlus,
			LucideNames.Smile,
			LucideNames.Snail,
			LucideNames.Snowflake,
			LucideNames.SoapDispenserDroplet,
			LucideNames.Sofa,
			LucideNames.SolarPanel,
			LucideNames.Soup,
			LucideNames.Space,
			LucideNames.Spade,
			LucideNames.Sparkle,
			LucideNames.Sparkles,
			LucideNames.Speaker,
			LucideNames.Speech,
			LucideNames.SpellCheck2,
			LucideNames.SpellCheck,
			LucideNames.SplinePointer,
			LucideNames.Spline,
			LucideNames.Split,
			LucideNames.Spool,
			LucideNames.SportShoe,
			LucideNames.Spotlight,
			LucideNames.SprayCan,
			LucideNames.Sprout,
			LucideNames.SquareActivity,
			LucideNames.SquareArrowDownLeft,
			LucideNames.SquareArrowDownRight,
			LucideNames.SquareArrowDown,
			LucideNames.SquareArrowLeft,
			LucideNames.SquareArrowOutDownLeft,
			LucideNames.SquareArrowOutDownRight,
			LucideNames.SquareArrowOutUpLeft,
			LucideNames.SquareArrowOutUpRight,
			LucideNames.SquareArrowRightEnter,
			LucideNames.SquareArrowRightExit,
			LucideNames.SquareArrowRight,
			LucideNames.SquareArrowUpLeft,
			LucideNames.SquareArrowUpRight,
			LucideNames.SquareArrowUp,
			LucideNames.SquareAsterisk,
			LucideNames.SquareBottomDashedScissors,
			LucideNames.SquareCenterlineDashedHorizontal,
			LucideNames.SquareCenterlineDashedVertical,
			LucideNames.SquareChartGantt,
			LucideNames.SquareCheckBig,
			LucideNames.SquareCheck,
			LucideNames.SquareChevronDown,
			LucideNames.SquareChevronLeft,
			LucideNames.SquareChevronRight,
			LucideNames.SquareChevronUp,
			LucideNames.SquareCode,
			LucideNames.SquareDashedBottomCode,
			LucideNames.SquareDashedBottom,
			LucideNames.SquareDashedKanban,
			LucideNames.SquareDashedMousePointer,
			LucideNames.SquareDashedText,
			LucideNames.SquareDashedTopSolid,
			LucideNames.SquareDashed,
			LucideNames.SquareDivide,
			LucideNames.SquareDot,
			LucideNames.SquareEqual,
			LucideNames.SquareFunction,
			LucideNames.SquareKanban,
			LucideNames.SquareLibrary,
			LucideNames.SquareM,
			LucideNames.SquareMenu,
			LucideNames.SquareMinus,
			LucideNames.SquareMousePointer,
			LucideNames.SquareParkingOff,
			LucideNames.SquareParking,
			LucideNames.SquarePause,
			LucideNames.SquarePen,
			LucideNames.SquarePercent,
			LucideNames.SquarePi,
			LucideNames.SquarePilcrow,
			LucideNames.SquarePlay,
			LucideNames.SquarePlus,
			LucideNames.SquarePower,
			LucideNames.SquareRadical,
			LucideNames.SquareRoundCorner,
			LucideNames.SquareScissors,
			LucideNames.SquareSigma,
			LucideNames.SquareSlash,
			LucideNames.SquareSplitHorizontal,
			LucideNames.SquareSplitVertical,
			LucideNames.SquareSquare,
			LucideNames.SquareStack,
			LucideNames.SquareStar,
			LucideNames.SquareStop,
			LucideNames.SquareTerminal,
			LucideNames.SquareUserRound,
			LucideNames.SquareUser,
			LucideNames.SquareX,
			LucideNames.Square,
			LucideNames.SquaresExclude,
			LucideNames.SquaresIntersect,
			LucideNames.SquaresSubtract,
			LucideNames.SquaresUnite,
			LucideNames.SquircleDashed,
			LucideNames.Squircle,
			LucideNames.Squirrel,
			LucideNames.Stamp,
			LucideNames.StarHalf,
			LucideNames.StarOff,
			LucideNames.Star,
			LucideNames.StepBack,
			LucideNames.StepForward,
			LucideNames.Stethoscope,
			LucideNames.Sticker,
			LucideNames.StickyNote,
			LucideNames.Stone,
			LucideNames.Store,
			LucideNames.StretchHorizontal,
			LucideNames.StretchVertical,
			LucideNames.Strikethrough,
			LucideNames.Subscript,
			LucideNames.SunDim,
			LucideNames.SunMedium,
			LucideNames.SunMoon,
			LucideNames.SunSnow,
			LucideNames.Sun,
			LucideNames.Sunrise,
			LucideNames.Sunset,
			LucideNames.Superscript,
			LucideNames.SwatchBook,
			LucideNames.SwissFranc,
			LucideNames.SwitchCamera,
			LucideNames.Sword,
			LucideNames.Swords,
			LucideNames.Syringe,
			LucideNames.Table2,
			LucideNames.TableCellsMerge,
			LucideNames.TableCellsSplit,
			LucideNames.TableColumnsSplit,
			LucideNames.TableOfContents,
			LucideNames.TableProperties,
			LucideNames.TableRowsSplit,
			LucideNames.Table,
			LucideNames.TabletSmartphone,
			LucideNames.Tablet,
			LucideNames.Tablets,
			LucideNames.Tag,
			LucideNames.Tags,
			LucideNames.Tally1,
			LucideNames.Tally2,
			LucideNames.Tally3,
			LucideNames.Tally4,
			LucideNames.Tally5,
			LucideNames.Tangent,
			LucideNames.Target,
			LucideNames.Telescope,
			LucideNames.TentTree,
			LucideNames.Tent,
			LucideNames.Terminal,
			LucideNames.TestTubeDiagonal,
			LucideNames.TestTube,
			LucideNames.TestTubes,
			LucideNames.TextAlignCenter,
			LucideNames.TextAlignEnd,
			LucideNames.TextAlignJustify,
			LucideNames.TextAlignStart,
			LucideNames.TextCursorInput,
			LucideNames.TextCursor,
			LucideNames.TextInitial,
			LucideNames.TextQuote,
			LucideNames.TextSearch,
			LucideNames.TextWrap,
			LucideNames.Theater,
			LucideNames.ThermometerSnowflake,
			LucideNames.ThermometerSun,
			LucideNames.Thermometer,
			LucideNames.ThumbsDown,
			LucideNames.ThumbsUp,
			LucideNames.TicketCheck,
			LucideNames.TicketMinus,
			LucideNames.TicketPercent,
			LucideNames.TicketPlus,
			LucideNames.TicketSlash,
			LucideNames.TicketX,
			LucideNames.Ticket,
			LucideNames.TicketsPlane,
			LucideNames.Tickets,
			LucideNames.Timeline,
			LucideNames.TimerOff,
			LucideNames.TimerReset,
			LucideNames.Timer,
			LucideNames.ToggleLeft,
			LucideNames.ToggleRight,
			LucideNames.Toilet,
			LucideNames.ToolCase,
			LucideNames.Toolbox,
			LucideNames.Tornado,
			LucideNames.Torus,
			LucideNames.TouchpadOff,
			LucideNames.Touchpad,
			LucideNames.TowelRack,
			LucideNames.TowerControl,
			LucideNames.ToyBrick,
			LucideNames.Tractor,
			LucideNames.TrafficCone,
			LucideNames.TrainFrontTunnel,
			LucideNames.TrainFront,
			LucideNames.TrainTrack,
			LucideNames.TramFront,
			LucideNames.Transgender,
			LucideNames.Trash2,
			LucideNames.Trash,
			LucideNames.TreeDeciduous,
			LucideNames.TreePalm,
			LucideNames.TreePine,
			LucideNames.Trees,
			LucideNames.TrendingDown,
			LucideNames.TrendingUpDown,
			LucideNames.TrendingUp,
			LucideNames.TriangleAlert,
			LucideNames.TriangleDashed,
			LucideNames.TriangleRight,
			LucideNames.Triangle,
			LucideNames.Trophy,
			LucideNames.TruckElectric,
			LucideNames.Truck,
			LucideNames.TurkishLira,
			LucideNames.Turntable,
			LucideNames.Turtle,
			LucideNames.TvMinimalPlay,
			LucideNames.TvMinimal,
			LucideNames.Tv,
			LucideNames.TypeOutline,
			LucideNames.Type,
			LucideNames.UmbrellaOff,
			LucideNames.Umbrella,
			LucideNames.Underline,
			LucideNames.Undo2,
			LucideNames.UndoDot,
			LucideNames.Undo,
			LucideNames.UnfoldHorizontal,
			LucideNames.UnfoldVertical,
			LucideNames.Ungroup,
			LucideNames.University,
			LucideNames.Unlink2,
			LucideNames.Unlink,
			LucideNames.Unplug,
			LucideNames.Upload,
			LucideNames.Usb,
			LucideNames.UserCheck,
			LucideNames.UserCog,
			LucideNames.UserKey,
			LucideNames.UserLock,
			LucideNames.UserMinus,
			LucideNames.UserPen,
			LucideNames.UserPlus,
			LucideNames.UserRoundCheck,
			LucideNames.UserRoundCog,
			LucideNames.UserRoundKey,
			LucideNames.UserRoundMinus,
			LucideNames.UserRoundPen,
			LucideNames.UserRoundPlus,
			LucideNames.UserRoundSearch,
			LucideNames.UserRoundX,
			LucideNames.UserRound,
			LucideNames.UserSearch,
			LucideNames.UserStar,
			LucideNames.UserX,
			LucideNames.User,
			LucideNames.UsersRound,
			LucideNames.Users,
			LucideNames.UtensilsCrossed,
			LucideNames.Utensils,
			LucideNames.UtilityPole,
			LucideNames.Van,
			LucideNames.Variable,
			LucideNames.Vault,
			LucideNames.VectorSquare,
			LucideNames.Vegan,
			LucideNames.VenetianMask,
			LucideNames.VenusAndMars,
			LucideNames.Venus,
			LucideNames.VibrateOff,
			LucideNames.Vibrate,
			LucideNames.VideoOff,
			LucideNames.Video,
			LucideNames.Videotape,
			LucideNames.View,
			LucideNames.Voicemail,
			LucideNames.Volleyball,
			LucideNames.Volume1,
			LucideNames.Volume2,
			LucideNames.VolumeOff,
			LucideNames.VolumeX,
			LucideNames.Volume,
			LucideNames.Vote,
			LucideNames.WalletCards,
			LucideNames.WalletMinimal,
			LucideNames.Wallet,
			LucideNames.Wallpaper,
			LucideNames.WandSparkles,
			LucideNames.Wand,
			LucideNames.Warehouse,
			LucideNames.WashingMachine,
			LucideNames.Watch,
			LucideNames.WavesArrowDown,
			LucideNames.WavesArrowUp,
			LucideNames.WavesHorizontal,
			LucideNames.WavesLadder,
			LucideNames.WavesVertical,
			LucideNames.Waypoints,
			LucideNames.Webcam,
			LucideNames.WebhookOff,
			LucideNames.Webhook,
			LucideNames.WeightTilde,
			LucideNames.Weight,
			LucideNames.WheatOff,
			LucideNames.Wheat,
			LucideNames.WholeWord,
			LucideNames.WifiCog,
			LucideNames.WifiHigh,
			LucideNames.WifiLow,
			LucideNames.WifiOff,
			LucideNames.WifiPen,
			LucideNames.WifiSync,
			LucideNames.WifiZero,
			LucideNames.Wifi,
			LucideNames.WindArrowDown,
			LucideNames.Wind,
			LucideNames.WineOff,
			LucideNames.Wine,
			LucideNames.Workflow,
			LucideNames.Worm,
			LucideNames.Wrench,
			LucideNames.XLineTop,
			LucideNames.X,
			LucideNames.ZapOff,
			LucideNames.Zap,
			LucideNames.ZodiacAquarius,
			LucideNames.ZodiacAries,
			LucideNames.ZodiacCancer,
			LucideNames.ZodiacCapricorn,
			LucideNames.ZodiacGemini,
			LucideNames.ZodiacLeo,
			LucideNames.ZodiacLibra,
			LucideNames.ZodiacOphiuchus,
			LucideNames.ZodiacPisces,
			LucideNames.ZodiacSagittarius,
			LucideNames.ZodiacScorpio,
			LucideNames.ZodiacTaurus,
			LucideNames.ZodiacVirgo,
			LucideNames.ZoomIn,
			LucideNames.ZoomOut,
		];
}
