/*
 * Holds a large set of user-interface appearance values as plain properties on a BaseObject
 * subclass: margins, fonts, colours, image references, URLs, and link, button, menu, scroll-bar
 * and diary values. Almost every value is a string; CreatorID and HeadingWidth are the only ints.
 * Each property setter passes the old and new value to the inherited OnPropertyChanging and writes
 * the backing field only when that call returns true. The constructor writes its defaults (empty
 * strings and zeros) straight into the backing fields, so those defaults skip the change check.
 * The class does no parsing, validation or storage of its own, and callers decide what each string
 * means.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// OnPropertyChanging comes from BaseObject; beyond the property gates and the constructor
    /// defaults, this class adds no behaviour.
    /// </summary>
    public class InterfaceSettings : BaseObject
    {
        /// <summary>
        /// Integer identifier stored as given; the class never looks it up or checks it, and the
        /// constructor starts it at 0.
        /// </summary>
        private int creatorID;
        /// <summary>
        /// The four margins are strings, not numbers, so any unit or format the caller stores is
        /// kept word for word; no arithmetic or parsing happens in this class.
        /// </summary>
        private string marginTop;
        private string marginBottom;
        private string marginLeft;
        private string marginRight;
        /// <summary>
        /// Font family and font size are free text as well; FontSize is never converted to a
        /// number, so its format is whatever the caller supplies.
        /// </summary>
        private string fontFamily;
        private string fontSize;
        /// <summary>
        /// Colour fields throughout the class are strings with no format check, so a value that is
        /// not a valid colour is stored as readily as one that is.
        /// </summary>
        private string txtColor;
        private string bGColor;
        /// <summary>
        /// The background image and its position and alignment values are text only; the class
        /// neither loads nor verifies any image reference.
        /// </summary>
        private string bGImage;
        private string bGImgPosFromTop;
        private string bGImgAllignment;
        /// <summary>
        /// Link colours for the normal, hover and visited states are three independent strings, and
        /// setting one never changes the others.
        /// </summary>
        private string linkColor;
        private string linkHoverColor;
        private string linkVisitedColor;
        /// <summary>
        /// Single-line and multi-line text box settings are kept apart, so a change to
        /// TxtBoxFontFamily does not carry over to MultiTxtBoxFontFamily.
        /// </summary>
        private string txtBoxFontFamily;
        private string txtBoxImg;
        private string multiTxtBoxFontFamily;
        private string multiTxtBoxImg;
        private string txtBoxBorderColor;
        /// <summary>
        /// The only int among the heading fields; the other heading values are strings.
        /// </summary>
        private int headingWidth;
        private string headingBGColor;
        private string headingTxtColor;
        private string headingTxtAlt;
        private string headingDivider;
        /// <summary>
        /// Button colours come as an off and an on background plus text and border colours, each
        /// set on its own.
        /// </summary>
        private string buttonBGOffColor;
        private string buttonTxtColor;
        private string buttonBorderColor;
        private string buttonBGOnColor;
        private string tableHeadingColor;
        /// <summary>
        /// URL fields are plain strings and are never parsed into Uri objects, so malformed or
        /// relative addresses pass through unchanged.
        /// </summary>
        private string membersURL;
        private string corporateURL;
        /// <summary>
        /// Diary-named strings: four with an Sq suffix, plus a heading and a heading font. None of
        /// them is interpreted here.
        /// </summary>
        private string diaryUnusedSq;
        private string diaryWeekendSq;
        private string diaryWeekdaySq;
        private string diaryNoDelDateSq;
        private string diaryHeading;
        private string diaryHeadingFont;
        /// <summary>
        /// The title bar, side menu, menu heading and nav bar fields mix colours and image
        /// references, all held as text.
        /// </summary>
        private string titleBarColour;
        private string titleBarCornerImage;
        private string titleBarShadowImage;
        private string titleBarTextColour;
        private string sideMenuImage;
        private string menuHeadingTopEdging;
        private string menuHeadingBottomEdging;
        private string menuHeadingBgColour;
        private string menuHeadingTextColour;
        private string menuBorderColour;
        private string navBarColour;
        private string navBarForeColour;
        private string navBarCompanyLogo;
        private string navBarDivider;
        /// <summary>
        /// Seven scroll-bar colour strings, followed by MenuScrollBars; none is combined with
        /// another or checked in this class.
        /// </summary>
        private string scrollBar3dLightColour;
        private string scrollBarArrowColour;
        private string scrollBarBaseColour;
        private string scrollBarDarkShadowColour;
        private string scrollBarFaceColour;
        private string scrollBarHighLightColour;
        private string scrollBarShadowColour;
        private string menuScrollBars;
        /// <summary>
        /// Hide1, Hide2, Show1 and Show2 are strings like the rest; nothing in this class reads
        /// them or pairs them.
        /// </summary>
        private string hide1;
        private string hide2;
        private string show1;
        private string show2;
        private string nAColour;
        private string cornerRightImage;
        private string vertShadeRightImage;
        /// <summary>
        /// The five tPad-prefixed fields and the seven status-named fields after them are strings;
        /// the class does not limit them to a fixed set of allowed values.
        /// </summary>
        private string tPadNoStatus;
        private string tPadOutstanding;
        private string tPadLate;
        private string tPadCollected;
        private string tPadDropped;
        private string amendments;
        private string outstanding;
        private string pickedUp;
        private string onRoute;
        private string arrived;
        private string unloading;
        private string delivered;

        /// <summary>
        /// Every setter follows one pattern. OnPropertyChanging receives the current and the
        /// proposed value, and the field is written only on a true result; a false result drops the
        /// assignment silently, with no exception. Unlike the Jargon classes, these setters call
        /// neither OnValidateProperty nor OnPropertyChanged after the write.
        /// </summary>
        public int CreatorID { get => creatorID; set { if (OnPropertyChanging(creatorID, value)) { creatorID = value; } } }
        /// <summary>
        /// Null is not rejected here. A null margin replaces the empty-string default whenever
        /// OnPropertyChanging returns true for it.
        /// </summary>
        public string MarginTop { get => marginTop; set { if (OnPropertyChanging(marginTop, value)) { marginTop = value; } } }
        public string MarginBottom { get => marginBottom; set { if (OnPropertyChanging(marginBottom, value)) { marginBottom = value; } } }
        public string MarginLeft { get => marginLeft; set { if (OnPropertyChanging(marginLeft, value)) { marginLeft = value; } } }
        public string MarginRight { get => marginRight; set { if (OnPropertyChanging(marginRight, value)) { marginRight = value; } } }
        public string FontFamily { get => fontFamily; set { if (OnPropertyChanging(fontFamily, value)) { fontFamily = value; } } }
        public string FontSize { get => fontSize; set { if (OnPropertyChanging(fontSize, value)) { fontSize = value; } } }
        public string TxtColor { get => txtColor; set { if (OnPropertyChanging(txtColor, value)) { txtColor = value; } } }
        public string BGColor { get => bGColor; set { if (OnPropertyChanging(bGColor, value)) { bGColor = value; } } }
        public string BGImage { get => bGImage; set { if (OnPropertyChanging(bGImage, value)) { bGImage = value; } } }
        public string BGImgPosFromTop { get => bGImgPosFromTop; set { if (OnPropertyChanging(bGImgPosFromTop, value)) { bGImgPosFromTop = value; } } }
        public string BGImgAllignment { get => bGImgAllignment; set { if (OnPropertyChanging(bGImgAllignment, value)) { bGImgAllignment = value; } } }
        public string LinkColor { get => linkColor; set { if (OnPropertyChanging(linkColor, value)) { linkColor = value; } } }
        public string LinkHoverColor { get => linkHoverColor; set { if (OnPropertyChanging(linkHoverColor, value)) { linkHoverColor = value; } } }
        public string LinkVisitedColor { get => linkVisitedColor; set { if (OnPropertyChanging(linkVisitedColor, value)) { linkVisitedColor = value; } } }
        public string TxtBoxFontFamily { get => txtBoxFontFamily; set { if (OnPropertyChanging(txtBoxFontFamily, value)) { txtBoxFontFamily = value; } } }
        public string TxtBoxImg { get => txtBoxImg; set { if (OnPropertyChanging(txtBoxImg, value)) { txtBoxImg = value; } } }
        public string MultiTxtBoxFontFamily { get => multiTxtBoxFontFamily; set { if (OnPropertyChanging(multiTxtBoxFontFamily, value)) { multiTxtBoxFontFamily = value; } } }
        public string MultiTxtBoxImg { get => multiTxtBoxImg; set { if (OnPropertyChanging(multiTxtBoxImg, value)) { multiTxtBoxImg = value; } } }
        public string TxtBoxBorderColor { get => txtBoxBorderColor; set { if (OnPropertyChanging(txtBoxBorderColor, value)) { txtBoxBorderColor = value; } } }
        /// <summary>
        /// HeadingWidth has no range check, so zero or a negative width is stored whenever
        /// OnPropertyChanging allows it. For example, setting -5 leaves headingWidth at -5.
        /// </summary>
        public int HeadingWidth { get => headingWidth; set { if (OnPropertyChanging(headingWidth, value)) { headingWidth = value; } } }
        public string HeadingBGColor { get => headingBGColor; set { if (OnPropertyChanging(headingBGColor, value)) { headingBGColor = value; } } }
        public string HeadingTxtColor { get => headingTxtColor; set { if (OnPropertyChanging(headingTxtColor, value)) { headingTxtColor = value; } } }
        public string HeadingTxtAlt { get => headingTxtAlt; set { if (OnPropertyChanging(headingTxtAlt, value)) { headingTxtAlt = value; } } }
        public string HeadingDivider { get => headingDivider; set { if (OnPropertyChanging(headingDivider, value)) { headingDivider = value; } } }
        /// <summary>
        /// Setting ButtonBGOffColor has no effect on ButtonBGOnColor; the two states are never
        /// derived from each other.
        /// </summary>
        public string ButtonBGOffColor { get => buttonBGOffColor; set { if (OnPropertyChanging(buttonBGOffColor, value)) { buttonBGOffColor = value; } } }
        public string ButtonTxtColor { get => buttonTxtColor; set { if (OnPropertyChanging(buttonTxtColor, value)) { buttonTxtColor = value; } } }
        public string ButtonBorderColor { get => buttonBorderColor; set { if (OnPropertyChanging(buttonBorderColor, value)) { buttonBorderColor = value; } } }
        public string ButtonBGOnColor { get => buttonBGOnColor; set { if (OnPropertyChanging(buttonBGOnColor, value)) { buttonBGOnColor = value; } } }
        public string TableHeadingColor { get => tableHeadingColor; set { if (OnPropertyChanging(tableHeadingColor, value)) { tableHeadingColor = value; } } }
        /// <summary>
        /// MembersURL and CorporateURL are separate values; setting one leaves the other as it was,
        /// which is empty on a new instance.
        /// </summary>
        public string MembersURL { get => membersURL; set { if (OnPropertyChanging(membersURL, value)) { membersURL = value; } } }
        public string CorporateURL { get => corporateURL; set { if (OnPropertyChanging(corporateURL, value)) { corporateURL = value; } } }
        public string DiaryUnusedSq { get => diaryUnusedSq; set { if (OnPropertyChanging(diaryUnusedSq, value)) { diaryUnusedSq = value; } } }
        public string DiaryWeekendSq { get => diaryWeekendSq; set { if (OnPropertyChanging(diaryWeekendSq, value)) { diaryWeekendSq = value; } } }
        public string DiaryWeekdaySq { get => diaryWeekdaySq; set { if (OnPropertyChanging(diaryWeekdaySq, value)) { diaryWeekdaySq = value; } } }
        public string DiaryNoDelDateSq { get => diaryNoDelDateSq; set { if (OnPropertyChanging(diaryNoDelDateSq, value)) { diaryNoDelDateSq = value; } } }
        public string DiaryHeading { get => diaryHeading; set { if (OnPropertyChanging(diaryHeading, value)) { diaryHeading = value; } } }
        public string DiaryHeadingFont { get => diaryHeadingFont; set { if (OnPropertyChanging(diaryHeadingFont, value)) { diaryHeadingFont = value; } } }
        /// <summary>
        /// The title bar colour and text colour are independent strings; the class does nothing to
        /// check that they contrast or match.
        /// </summary>
        public string TitleBarColour { get => titleBarColour; set { if (OnPropertyChanging(titleBarColour, value)) { titleBarColour = value; } } }
        public string TitleBarCornerImage { get => titleBarCornerImage; set { if (OnPropertyChanging(titleBarCornerImage, value)) { titleBarCornerImage = value; } } }
        public string TitleBarShadowImage { get => titleBarShadowImage; set { if (OnPropertyChanging(titleBarShadowImage, value)) { titleBarShadowImage = value; } } }
        public string TitleBarTextColour { get => titleBarTextColour; set { if (OnPropertyChanging(titleBarTextColour, value)) { titleBarTextColour = value; } } }
        public string SideMenuImage { get => sideMenuImage; set { if (OnPropertyChanging(sideMenuImage, value)) { sideMenuImage = value; } } }
        public string MenuHeadingTopEdging { get => menuHeadingTopEdging; set { if (OnPropertyChanging(menuHeadingTopEdging, value)) { menuHeadingTopEdging = value; } } }
        public string MenuHeadingBottomEdging { get => menuHeadingBottomEdging; set { if (OnPropertyChanging(menuHeadingBottomEdging, value)) { menuHeadingBottomEdging = value; } } }
        public string MenuHeadingBgColour { get => menuHeadingBgColour; set { if (OnPropertyChanging(menuHeadingBgColour, value)) { menuHeadingBgColour = value; } } }
        public string MenuHeadingTextColour { get => menuHeadingTextColour; set { if (OnPropertyChanging(menuHeadingTextColour, value)) { menuHeadingTextColour = value; } } }
        public string MenuBorderColour { get => menuBorderColour; set { if (OnPropertyChanging(menuBorderColour, value)) { menuBorderColour = value; } } }
        public string NavBarColour { get => navBarColour; set { if (OnPropertyChanging(navBarColour, value)) { navBarColour = value; } } }
        public string NavBarForeColour { get => navBarForeColour; set { if (OnPropertyChanging(navBarForeColour, value)) { navBarForeColour = value; } } }
        public string NavBarCompanyLogo { get => navBarCompanyLogo; set { if (OnPropertyChanging(navBarCompanyLogo, value)) { navBarCompanyLogo = value; } } }
        public string NavBarDivider { get => navBarDivider; set { if (OnPropertyChanging(navBarDivider, value)) { navBarDivider = value; } } }
        /// <summary>
        /// Each scroll-bar property is set on its own, so a caller that wants a consistent
        /// scroll-bar look must set all seven.
        /// </summary>
        public string ScrollBar3dLightColour { get => scrollBar3dLightColour; set { if (OnPropertyChanging(scrollBar3dLightColour, value)) { scrollBar3dLightColour = value; } } }
        public string ScrollBarArrowColour { get => scrollBarArrowColour; set { if (OnPropertyChanging(scrollBarArrowColour, value)) { scrollBarArrowColour = value; } } }
        public string ScrollBarBaseColour { get => scrollBarBaseColour; set { if (OnPropertyChanging(scrollBarBaseColour, value)) { scrollBarBaseColour = value; } } }
        public string ScrollBarDarkShadowColour { get => scrollBarDarkShadowColour; set { if (OnPropertyChanging(scrollBarDarkShadowColour, value)) { scrollBarDarkShadowColour = value; } } }
        public string ScrollBarFaceColour { get => scrollBarFaceColour; set { if (OnPropertyChanging(scrollBarFaceColour, value)) { scrollBarFaceColour = value; } } }
        public string ScrollBarHighLightColour { get => scrollBarHighLightColour; set { if (OnPropertyChanging(scrollBarHighLightColour, value)) { scrollBarHighLightColour = value; } } }
        public string ScrollBarShadowColour { get => scrollBarShadowColour; set { if (OnPropertyChanging(scrollBarShadowColour, value)) { scrollBarShadowColour = value; } } }
        public string MenuScrollBars { get => menuScrollBars; set { if (OnPropertyChanging(menuScrollBars, value)) { menuScrollBars = value; } } }
        public string Hide1 { get => hide1; set { if (OnPropertyChanging(hide1, value)) { hide1 = value; } } }
        public string Hide2 { get => hide2; set { if (OnPropertyChanging(hide2, value)) { hide2 = value; } } }
        public string Show1 { get => show1; set { if (OnPropertyChanging(show1, value)) { show1 = value; } } }
        public string Show2 { get => show2; set { if (OnPropertyChanging(show2, value)) { show2 = value; } } }
        public string NAColour { get => nAColour; set { if (OnPropertyChanging(nAColour, value)) { nAColour = value; } } }
        public string CornerRightImage { get => cornerRightImage; set { if (OnPropertyChanging(cornerRightImage, value)) { cornerRightImage = value; } } }
        public string VertShadeRightImage { get => vertShadeRightImage; set { if (OnPropertyChanging(vertShadeRightImage, value)) { vertShadeRightImage = value; } } }
        public string TPadNoStatus { get => tPadNoStatus; set { if (OnPropertyChanging(tPadNoStatus, value)) { tPadNoStatus = value; } } }
        public string TPadOutstanding { get => tPadOutstanding; set { if (OnPropertyChanging(tPadOutstanding, value)) { tPadOutstanding = value; } } }
        public string TPadLate { get => tPadLate; set { if (OnPropertyChanging(tPadLate, value)) { tPadLate = value; } } }
        public string TPadCollected { get => tPadCollected; set { if (OnPropertyChanging(tPadCollected, value)) { tPadCollected = value; } } }
        public string TPadDropped { get => tPadDropped; set { if (OnPropertyChanging(tPadDropped, value)) { tPadDropped = value; } } }
        /// <summary>
        /// The status-named properties, from Amendments to Delivered, store one string each with
        /// the same gated setter and no extra logic.
        /// </summary>
        public string Amendments { get => amendments; set { if (OnPropertyChanging(amendments, value)) { amendments = value; } } }
        public string Outstanding { get => outstanding; set { if (OnPropertyChanging(outstanding, value)) { outstanding = value; } } }
        public string PickedUp { get => pickedUp; set { if (OnPropertyChanging(pickedUp, value)) { pickedUp = value; } } }
        public string OnRoute { get => onRoute; set { if (OnPropertyChanging(onRoute, value)) { onRoute = value; } } }
        public string Arrived { get => arrived; set { if (OnPropertyChanging(arrived, value)) { arrived = value; } } }
        public string Unloading { get => unloading; set { if (OnPropertyChanging(unloading, value)) { unloading = value; } } }
        public string Delivered { get => delivered; set { if (OnPropertyChanging(delivered, value)) { delivered = value; } } }

        /// <summary>
        /// Calls the BaseObject constructor first, then writes defaults straight into the backing
        /// fields. Because the properties are bypassed, OnPropertyChanging is not called for any of
        /// these initial values.
        /// </summary>
        public InterfaceSettings() : base()
        {
            // Explicit zero for the int identifier, matching the value an int field holds before
            // any assignment.
            creatorID = 0;
            // Empty strings give the fields assigned here a non-null starting value, so reading,
            // for example, MarginTop on a fresh object returns a string rather than null.
            marginTop = "";
            marginBottom = "";
            marginLeft = "";
            marginRight = "";
            fontFamily = "";
            fontSize = "";
            txtColor = "";
            bGColor = "";
            bGImage = "";
            bGImgPosFromTop = "";
            bGImgAllignment = "";
            linkColor = "";
            linkHoverColor = "";
            linkVisitedColor = "";
            txtBoxFontFamily = "";
            txtBoxImg = "";
            multiTxtBoxFontFamily = "";
            multiTxtBoxImg = "";
            txtBoxBorderColor = "";
            // HeadingWidth also starts at zero; no other default width is chosen in the
            // constructor.
            headingWidth = 0;
            headingBGColor = "";
            headingTxtColor = "";
            headingTxtAlt = "";
            headingDivider = "";
            buttonBGOffColor = "";
            buttonTxtColor = "";
            buttonBorderColor = "";
            buttonBGOnColor = "";
            tableHeadingColor = "";
            membersURL = "";
            corporateURL = "";
            diaryUnusedSq = "";
            diaryWeekendSq = "";
            diaryWeekdaySq = "";
            diaryNoDelDateSq = "";
            diaryHeading = "";
            diaryHeadingFont = "";
            titleBarColour = "";
            titleBarCornerImage = "";
            titleBarShadowImage = "";
            titleBarTextColour = "";
            sideMenuImage = "";
            menuHeadingTopEdging = "";
            menuHeadingBottomEdging = "";
            menuHeadingBgColour = "";
            menuHeadingTextColour = "";
            menuBorderColour = "";
            navBarColour = "";
            navBarCompanyLogo = "";
            navBarDivider = "";
            scrollBar3dLightColour = "";
            scrollBarArrowColour = "";
            scrollBarBaseColour = "";
            scrollBarDarkShadowColour = "";
            scrollBarFaceColour = "";
            scrollBarHighLightColour = "";
            scrollBarShadowColour = "";
            menuScrollBars = "";
            hide1 = "";
            hide2 = "";
            show1 = "";
            show2 = "";
            nAColour = "";
            cornerRightImage = "";
            vertShadeRightImage = "";
            tPadNoStatus = "";
            tPadOutstanding = "";
            tPadLate = "";
            tPadCollected = "";
            tPadDropped = "";
            amendments = "";
            outstanding = "";
            pickedUp = "";
            onRoute = "";
            arrived = "";
            unloading = "";
            delivered = "";
        }
    }
}
