/*
 * Holds string constants for an XML format that describes UI items, the attributes those items
 * carry and the values the attributes may take, plus one message delimiter. Both classes hold only
 * constants and have no behaviour. Each value is a C# const, so its text is copied into every
 * place that uses it. XML names and values are case-sensitive, so any code comparing against these
 * strings must match their spelling and case exactly.
 */
namespace CsBaseLibrary
{
    /// <summary>
    /// Holds constants for message handling; only the delimiter below is defined here.
    /// </summary>
    internal class MessageIds
    {
        /// <summary>
        /// The delimiter is the single character U+2016, the double vertical line, not the ASCII
        /// pipe, so code that joins content and code that splits it must use this exact constant.
        /// </summary>
        internal const string ContentDelimiter = "‖";
    }

    /// <summary>
    /// Constants are grouped by prefix: Tag_ constants hold names and Value_ constants hold strings
    /// those names may take; a few Value_ strings repeat a Tag_ string or another value.
    /// </summary>
    internal class XmlConsts
    {
        /// <summary>
        /// These names and the item names below are PascalCase, while the remaining Tag_ names are
        /// camelCase; each must be used with exactly this casing.
        /// </summary>
        internal const string Tag_UI2DocumentRoot = "UI2";
        internal const string Tag_ItemHierarchy = "ItemHierarchy";
        internal const string Tag_ColumnDefinition = "ColumnDefinition";

        /// <summary>
        /// Nine item kind names, ItemGroup through PasswordItem, each spelled exactly like its
        /// constant name without the Tag_ prefix.
        /// </summary>
        internal const string Tag_ItemGroup = "ItemGroup";
        internal const string Tag_LabelItem = "LabelItem";
        internal const string Tag_SingleChoiceItem = "SingleChoiceItem";
        internal const string Tag_MultipleChoiceItem = "MultipleChoiceItem";
        internal const string Tag_SelectableItem = "SelectableItem";
        internal const string Tag_TextItem = "TextItem";
        internal const string Tag_CommandItem = "CommandItem";
        internal const string Tag_ColorItem = "ColorItem";
        internal const string Tag_PasswordItem = "PasswordItem";

        /// <summary>
        /// Tag_Tag is simply the name "tag", not a prefix.
        /// </summary>
        internal const string Tag_Tag = "tag";
        internal const string Tag_Label = "label";
        internal const string Tag_LabelWidth = "labelWidth";

        internal const string Tag_IconKey = "iconKey";

        internal const string Tag_Caption = "caption";
        internal const string Tag_CommandLabel = "commandLabel";
        internal const string Tag_ProgressLabel = "progressLabel";

        internal const string Tag_Level = "level";

        internal const string Tag_Description = "description";
        internal const string Tag_ShowSeparator = "showSeparator";

        /// <summary>
        /// Three separator placements; a value holding any other string matches none of them.
        /// </summary>
        internal const string Value_SeparatorAbove = "above";
        internal const string Value_SeparatorBelow = "below";
        internal const string Value_SeparatorBoth = "both";

        /// <summary>
        /// Names and values are interleaved here: each Value_ line gives a string for the Tag_ line
        /// just above it, such as "string" or "number" for dataType.
        /// </summary>
        internal const string Tag_Value = "value";
        internal const string Tag_DataType = "dataType";
        internal const string Value_DataTypeString = "string";
        internal const string Value_DataTypeNumber = "number";
        internal const string Tag_SubDataType = "subDataType";
        internal const string Value_NumericSubDataType_UnsignedInt = "unsignedInt";
        internal const string Value_NumericSubDataType_SignedInt = "signedInt";
        /// <summary>
        /// The constant names carry a DataType prefix, but the strings themselves do not, e.g.
        /// "maxLength".
        /// </summary>
        internal const string Tag_DataTypeMaxLength = "maxLength";
        internal const string Tag_DataTypeMinValue = "minValue";
        internal const string Tag_DataTypeMaxValue = "maxValue";
        internal const string Tag_DataTypeDisplayFormat = "displayFormat";
        internal const string Tag_DataTypeCharacterSet = "characterSet";
        internal const string Value_DataTypeCharacterSetUnicode = "unicode";
        internal const string Value_DataTypeCharacterSetAscii = "ascii";
        internal const string Tag_Unit = "unit";
        internal const string Tag_SelectionState = "selectionState";
        internal const string Tag_SelectionMode = "selectionMode";
        internal const string Tag_LockNotSelectedRows = "lockNotSelectedRows";
        internal const string Tag_DisplayMode = "displayMode";
        internal const string Tag_ColumnLayout = "columnLayout";

        /// <summary>
        /// The string is the short form "src", unlike the constant name Tag_Source.
        /// </summary>
        internal const string Tag_Version = "version";
        internal const string Tag_Source = "src";

        internal const string Tag_Name = "name";
        internal const string Tag_Id = "id";
        internal const string Tag_IsVisible = "isVisible";
        internal const string Tag_NeedsCommit = "needsCommit";
        internal const string Tag_IsReadonly = "isReadonly";
        internal const string Tag_IsModified = "isModified";
        internal const string Tag_IsEnabled = "isEnabled";
        internal const string Tag_BackColor = "backColor";
        internal const string Tag_LineColor = "lineColor";
        internal const string Tag_LineMode = "lineMode";
        internal const string Tag_LineThickness = "lineThickness";
        internal const string Tag_MinLimit = "minLimit";
        internal const string Tag_MaxLimit = "maxLimit";

        /// <summary>
        /// position is paired with the x and y names that follow.
        /// </summary>
        internal const string Tag_Position = "position";
        internal const string Tag_X = "x";
        internal const string Tag_Y = "y";

        internal const string Tag_DateTimeFormat = "dateTimeFormat";
        internal const string Tag_Height = "height";
        internal const string Tag_Width = "width";
        internal const string Tag_ImageSource = "imageSource";
        internal const string Tag_Scope = "scope";


        /// <summary>
        /// Three selection states: indeterminate is a third value beside selected and notSelected.
        /// </summary>
        internal const string Value_Selected = "selected";
        internal const string Value_NotSelected = "notSelected";
        internal const string Value_Indeterminate = "indeterminate";

        /// <summary>
        /// Five selection mode strings, all camelCase and all ending in "Select".
        /// </summary>
        internal const string Value_MultiSelect = "multiSelect";
        internal const string Value_SingleSelect = "singleSelect";
        internal const string Value_LeafSingleSelect = "leafSingleSelect";
        internal const string Value_EnforcedSingleSelect = "enforcedSingleSelect";
        internal const string Value_RootSingleSelect = "rootSingleSelect";


        internal const string Value_Expanded = "expanded";
        internal const string Value_Collapsed = "collapsed";

        /// <summary>
        /// "none" is also the value of Value_IconKey_NoIcon, so the two cannot be told apart by
        /// string comparison.
        /// </summary>
        internal const string Value_None = "none";

        /// <summary>
        /// Booleans are lowercase text, so "True" does not equal Value_True under ordinal
        /// comparison.
        /// </summary>
        internal const string Value_True = "true";
        internal const string Value_False = "false";

        internal const string Value_Right = "right";
        internal const string Value_Left = "left";

        internal const string Value_Solid = "solid";
        internal const string Value_Dotted = "dotted";
        internal const string Value_Dashed = "dashed";

        /// <summary>
        /// Angle brackets set these three placeholder values apart from the plain lowercase words
        /// used elsewhere.
        /// </summary>
        internal const string Value_Invalid = "<invalid>";
        internal const string Value_Unknown = "<unknown>";
        internal const string Value_Dummy = "<dummy>";

        internal const string Value_PropertyName = "propertyName";
        internal const string Value_PropertyValue = "propertyValue";

        internal const string Value_MultiColumn = "multiColumn";
        internal const string Value_TwoColumn = "twoColumn";

        /// <summary>
        /// Same string as Tag_Description; here the value and the name coincide.
        /// </summary>
        internal const string Value_Description = "description";

        internal const string Value_Online = "online";
        internal const string Value_Offline = "offline";

        // === Color definitions

        internal const string Value_Color_Black = "000000";
        /// <summary>
        /// Colours are six hexadecimal digits in RRGGBB order with no leading '#'; for example red
        /// is FF0000: full red, no green, no blue.
        /// </summary>
        internal const string Value_Color_White = "FFFFFF";
        internal const string Value_Color_Red = "FF0000";
        internal const string Value_Color_Green = "008000";
        internal const string Value_Color_Blue = "0000FF";
        internal const string Value_Color_Cyan = "00FFFF";
        internal const string Value_Color_Magenta = "FF00FF";
        internal const string Value_Color_Yellow = "FFFF00";
        internal const string Value_Color_Gold = "FFD700";
        internal const string Value_Color_Tomato = "FF6347";
        internal const string Value_Color_Violet = "EE82EE";
        internal const string Value_Color_YellowGreen = "9ACD32";
        internal const string Value_Color_CadetBlue = "5F9EA0";
        internal const string Value_Color_SaddleBrown = "8B4513";
        internal const string Value_Color_SlateGray = "708090";

        /// <summary>
        /// Four greys ordered from lightest to darkest; the red pair falls E6, C3, 8F, 50.
        /// </summary>
        internal const string Value_Color_WinterGrey1 = "E6ECF0";
        internal const string Value_Color_WinterGrey2 = "C3CED5";
        internal const string Value_Color_WinterGrey3 = "8FA2AC";
        internal const string Value_Color_WinterGrey4 = "506671";

        /// <summary>
        /// Magenta shades darken with the index: E5, A8, 7B in the red channel.
        /// </summary>
        internal const string Value_Color_Magenta1 = "E5007D";
        internal const string Value_Color_Magenta2 = "A8005C";
        internal const string Value_Color_Magenta3 = "7B0040";

        /// <summary>
        /// Cyan shades are not ordered by lightness: Cyan2 (AED3E7) is the lightest of the four.
        /// </summary>
        internal const string Value_Color_Cyan1 = "009EE3";
        internal const string Value_Color_Cyan2 = "AED3E7";
        internal const string Value_Color_Cyan3 = "007CAA";
        internal const string Value_Color_Cyan4 = "00597A";

        // === IconKeyDefinitions

        internal const string Value_IconKey_NoIcon = "none";



    }



}
