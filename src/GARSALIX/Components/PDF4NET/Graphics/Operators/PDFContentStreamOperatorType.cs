namespace GARSALIX.Components.PDF4NET.Graphics.Operators
{
    /// <summary>
    /// Strongly typed PDF Operators.
    /// 
    /// It defines this operators as constant numbers, calculated based on ASCII codes of operators. It helps to avoid
    /// unnecessary conversion of operators to string representation while parsing of content stream.
    /// </summary>
    public enum PDFContentStreamOperatorType
    {
        /// <summary>
        /// Each value packs the operator's ASCII bytes big-endian into an int. For example 'b*' is
        /// 98*256+42 = 25130, and 'BDC' is 0x42,0x44,0x43 = 4342851. A new operator must be encoded
        /// the same way. Because operator bytes are never 0, no two operators of up to three bytes
        /// can share a value.
        /// </summary>
        CloseFillNonZeroStroke = 98,//'b'
        FillNonZeroStroke = 66,//'B'
        CloseFillEvenOddStroke = 25130,//'b*',
        FillEvenOddStroke = 16938,//'B*',
        BeginMarkedContentPropertyList = 4342851,//'BDC',
        BeginImage = 16969,//'BI',
        BeginMarkedContent = 4345155,//'BMC',
        BeginText = 16980, //BT
        BeginCompatibilitySection = 16984, //BX
        CCurveTo = 99,//'c'
        ConcatenateMatrix = 25453,//'cm'
        SetFillColorSpace = 25459,//'cs'
        SetStrokeColorSpace = 17235,//'CS'
        /// <summary>
        /// Single-character operators are simply the character code, so a cast to int gives the
        /// same number as a literal.
        /// </summary>
        SetLineDashPattern = (int)'d',//'d'
        SetType3GlyphWidth = 25648,//'d0'
        SetType3GlyphWidthAndBoundingBox = 25649,//'d1'
        DisplayXObject = 17519,//'Do'
        DefineMarkedContentPropertyList = 17488,//'DP'
        EndImage = 17737,//'EI'
        EndMarkedContent = 4541763,//'EMC'
        EndText = 17748,//'ET'
        EndCompatibilitySection = 17752,//'EX'
        FillNonZero = 102,//'f'
        FillNonZero2 = 70,//'F'
        FillOddEven = 26154,//'f*'
        SetGrayFill = 103,//'g'
        SetGrayStroke = 71,//'G'
        SetGraphicsState = 26483,//'gs'
        CloseSubpath = (int)'h', //'h'
        SetFlatnessTolerance = (int)'i', //(int) 'i'
        BeginImageData = 18756,//'ID'
        SetLineJoin = (int)'j',//'j'
        SetLineCap = 74,//'J'
        SetCmykFill = 107,//'k'
        SetCmykStroke = 75,//'K'
        LineTo = 108,//'l'
        MoveTo = 109,//'m'
        SetMiterLimit = 77,//'M'
        DefineMarkedContent = 19792,//'MP'
        EndPath = (int)'n',//'n'
        SaveGraphicsState = (int)'q',//'q'
        /// <summary>
        /// 29041 is 'q' packed twice (113*256+113).
        /// </summary>
        SaveGraphicsState2 = 29041,//'qq'
        RestoreGraphicsState = (int)'Q',//'Q'
        Rectangle = 29285,//re
        SetRgbFill = 29287,//'rg'
        SetRgbStroke = 21063,//RG
        SetRenderingIntent = 29289,//'ri'
        CloseStroke = (int)'s',//'s'
        Stroke = (int)'S',//'S'
        SetFillColor = 29539,//sc
        SetStrokeColor = 21315,//SC
        /// <summary>
        /// A three-byte operator reaches the 0x7x_xxxx range, which still fits easily in an int.
        /// </summary>
        SetFillColorN = 7562094,//scn
        SetStrokeColorN = 5456718,//SCN
        SetShading = 29544,//'sh'
        MoveStartNextTextLine = 21546,//'T*'
        SetCharacterSpacing = 21603,//Tc
        MoveTextPosition = 21604,//'Td'
        MoveTextPositionSetLeading = 21572,//'TD'
        SetTextFontAndSize = 21606,//'Tf'
        ShowText = 21610,//'Tj'
        ShowText2 = 21578,//'TJ'
        SetTextLeading = 21580,//'TL'
        SetTextMatrix = 21613,//Tm
        SetTextRendering = 21618,//'Tr'
        SetTextRise = 21619,//'Ts'
        SetWordSpacing = 21623, //Tw
        SetTextHorizontalScaling = 21626, //Tz
        VCurveTo = (int)'v',//'v'
        SetLineWidth = (int)'w',//'w'
        SetClipNonZero = (int)'W',//'W'
        SetClipEvenOdd = 22314,//'W*'
        YCurveTo = (int)'y',//121 ; 'y'
        /// <summary>
        /// The quote and double-quote text operators are also single characters, encoded by their
        /// character codes 39 and 34.
        /// </summary>
        ShowText3 = (int)'\'', //'''
        ShowText4 = (int)'"', //'"'
        None = 0
    }
}
