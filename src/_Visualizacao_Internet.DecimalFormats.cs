/*
 * Registers decimal formatters with the XSLT runtime on first use and caches each one in a
 * numbered global slot of the XmlQueryRuntime, for the stylesheet's format-number calls. Every
 * method checks its own slot with IsGlobalComputed. If the slot is empty, it registers a formatter
 * through XsltFunctions.RegisterDecimalFormatter and stores the result with SetGlobalValue. It
 * then reads the slot back and unboxes it as a double. The slot number always equals the number in
 * the method's name, so within this file no two methods share a slot. All formatters use the same
 * symbol set, with comma as decimal separator and period as grouping separator, and they differ
 * only in picture.
 */
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;
#pragma warning disable 1591

    public static partial class _Visualizacao_Internet {

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat83(XmlQueryRuntime runtime) {
            // The first call on a runtime stores the registered formatter in slot 83, and later
            // calls skip registration and reuse it. The picture keeps exactly two decimals and at
            // least one integer digit, so 0.456 becomes '0,46' and 5 becomes '5,00'.
            if (!runtime.IsGlobalComputed(83)) runtime.SetGlobalValue(83, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            // The slot holds the double returned by RegisterDecimalFormatter, boxed as an object,
            // so this cast unboxes it. If the slot held any other type, the cast would throw
            // InvalidCastException here.
            return (double)runtime.GetGlobalValue(83);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat84(XmlQueryRuntime runtime) {
            // Slot 84 is separate from slot 83 even though the picture and symbols are identical,
            // so this method registers its own formatter the first time it runs.
            if (!runtime.IsGlobalComputed(84)) runtime.SetGlobalValue(84, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            // The read comes after the optional write, so even on the very first call the returned
            // value comes from the slot and not directly from the registration call.
            return (double)runtime.GetGlobalValue(84);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat85(XmlQueryRuntime runtime) {
            // The characters argument gives the symbols in a fixed order: comma as decimal
            // separator, period as grouping separator, then percent, per-mille, zero digit, digit,
            // pattern separator and minus sign. That order is why the picture puts the decimals
            // after a comma.
            if (!runtime.IsGlobalComputed(85)) runtime.SetGlobalValue(85, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(85);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat86(XmlQueryRuntime runtime) {
            // The picture has no ';' negative sub-pattern, so negative input takes the minus sign
            // from the symbol set as a prefix: -3.5 formats as '-3,50'.
            if (!runtime.IsGlobalComputed(86)) runtime.SetGlobalValue(86, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(86);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat87(XmlQueryRuntime runtime) {
            // Input that converts to NaN prints the 'NaN' symbol passed here, and positive
            // infinity prints 'Infinity', instead of any digits.
            if (!runtime.IsGlobalComputed(87)) runtime.SetGlobalValue(87, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(87);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat88(XmlQueryRuntime runtime) {
            // Extra fraction digits are rounded, not cut, and the carry can reach the integer
            // part: 2.996 gives '3,00'.
            if (!runtime.IsGlobalComputed(88)) runtime.SetGlobalValue(88, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(88);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat89(XmlQueryRuntime runtime) {
            // The slot state lives in the runtime object passed in, so a different XmlQueryRuntime
            // instance finds slot 89 uncomputed and registers afresh.
            if (!runtime.IsGlobalComputed(89)) runtime.SetGlobalValue(89, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(89);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat90(XmlQueryRuntime runtime) {
            // Changing the picture here affects only output that goes through slot 90; the other
            // methods with the same picture keep their own formatters.
            if (!runtime.IsGlobalComputed(90)) runtime.SetGlobalValue(90, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(90);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat91(XmlQueryRuntime runtime) {
            // The '#' digits before the first separator add no padding: 7 formats as '7,00',
            // because only the single '0' forces an integer digit.
            if (!runtime.IsGlobalComputed(91)) runtime.SetGlobalValue(91, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(91);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat92(XmlQueryRuntime runtime) {
            // Slot 92 must stay unique to this method. If another method used 92, whichever ran
            // first would register, and both would return that same formatter.
            if (!runtime.IsGlobalComputed(92)) runtime.SetGlobalValue(92, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(92);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat93(XmlQueryRuntime runtime) {
            // Zero formats as '0,00' because the picture requires one integer digit and two
            // fraction digits.
            if (!runtime.IsGlobalComputed(93)) runtime.SetGlobalValue(93, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(93);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat94(XmlQueryRuntime runtime) {
            // The picture sets the minimum digits shown, not the maximum, so integer parts longer
            // than the written groups still print in full.
            if (!runtime.IsGlobalComputed(94)) runtime.SetGlobalValue(94, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(94);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat95(XmlQueryRuntime runtime) {
            // IsGlobalComputed is checked before SetGlobalValue, so the registration side effect
            // runs at most once for this slot per runtime.
            if (!runtime.IsGlobalComputed(95)) runtime.SetGlobalValue(95, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(95);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat96(XmlQueryRuntime runtime) {
            // Same picture and symbols as slot 83, so both produce the same text for the same
            // input, for example 12.5 as '12,50'.
            if (!runtime.IsGlobalComputed(96)) runtime.SetGlobalValue(96, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(96);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat97(XmlQueryRuntime runtime) {
            // 0.004 formats as '0,00' because the third fraction digit rounds away.
            if (!runtime.IsGlobalComputed(97)) runtime.SetGlobalValue(97, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(97);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat98(XmlQueryRuntime runtime) {
            // The strings 'Infinity' and 'NaN' pass through as output text, so changing them here
            // changes what appears for those inputs wherever this slot is used.
            if (!runtime.IsGlobalComputed(98)) runtime.SetGlobalValue(98, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(98);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat99(XmlQueryRuntime runtime) {
            // Grouping separators only appear where the integer part is long enough; 999.9 shows
            // no period and prints '999,90'.
            if (!runtime.IsGlobalComputed(99)) runtime.SetGlobalValue(99, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(99);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat100(XmlQueryRuntime runtime) {
            // The cast on the next line relies on SetGlobalValue having stored the double from
            // RegisterDecimalFormatter as it was returned.
            if (!runtime.IsGlobalComputed(100)) runtime.SetGlobalValue(100, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(100);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat101(XmlQueryRuntime runtime) {
            // The symbol set defines percent and per-mille, but this picture contains neither, so
            // the value is not scaled by 100 or 1000.
            if (!runtime.IsGlobalComputed(101)) runtime.SetGlobalValue(101, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(101);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat102(XmlQueryRuntime runtime) {
            // Calling this method again returns the same value and registers nothing more once the
            // slot is set on a runtime.
            if (!runtime.IsGlobalComputed(102)) runtime.SetGlobalValue(102, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(102);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat103(XmlQueryRuntime runtime) {
            // 45.678 rounds to '45,68'.
            if (!runtime.IsGlobalComputed(103)) runtime.SetGlobalValue(103, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(103);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat104(XmlQueryRuntime runtime) {
            // If registration throws, SetGlobalValue is never reached, so the slot stays
            // uncomputed and the next call tries again.
            if (!runtime.IsGlobalComputed(104)) runtime.SetGlobalValue(104, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(104);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat105(XmlQueryRuntime runtime) {
            // This is the last of the methods from slot 83 onward that share picture
            // '##.##.##0,00'; the slots after it use other pictures.
            if (!runtime.IsGlobalComputed(105)) runtime.SetGlobalValue(105, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(105);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat106(XmlQueryRuntime runtime) {
            // Digits are grouped in threes with periods: 1234567.891 formats as '1.234.567,89'.
            if (!runtime.IsGlobalComputed(106)) runtime.SetGlobalValue(106, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(106);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat107(XmlQueryRuntime runtime) {
            // This picture has no grouping separator, so 1234.5 formats as '1234,50' with no
            // period.
            if (!runtime.IsGlobalComputed(107)) runtime.SetGlobalValue(107, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(107);
        }

        // Number format function: format-number(f,'###.###.###.##0,00##',NULL)
        private static double DecimalFormat108(XmlQueryRuntime runtime) {
            // The fraction '00##' means at least two and at most four decimals: 2.5 gives '2,50',
            // 2.125 gives '2,125', and 3.14159 rounds to '3,1416'.
            if (!runtime.IsGlobalComputed(108)) runtime.SetGlobalValue(108, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(108);
        }

        // Number format function: format-number(f,'##.###.###.##0,00##',NULL)
        private static double DecimalFormat109(XmlQueryRuntime runtime) {
            // Same fraction rule as slot 108 with one fewer leading '#'. Since '#' only marks
            // optional digits, 1234.5 prints as '1.234,50' under both.
            if (!runtime.IsGlobalComputed(109)) runtime.SetGlobalValue(109, runtime.XsltFunctions.RegisterDecimalFormatter("##.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(109);
        }

        // Number format function: format-number(f,'###.###.###.##0,00##',NULL)
        private static double DecimalFormat110(XmlQueryRuntime runtime) {
            // Optional trailing zeros past the second decimal are dropped: 1.2 prints as '1,20',
            // not '1,2000'.
            if (!runtime.IsGlobalComputed(110)) runtime.SetGlobalValue(110, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(110);
        }

        // Number format function: format-number(f,'##.###.###.##0,00##',NULL)
        private static double DecimalFormat111(XmlQueryRuntime runtime) {
            // A value needing more than four decimals is rounded at the fourth: 0.123456 gives
            // '0,1235'.
            if (!runtime.IsGlobalComputed(111)) runtime.SetGlobalValue(111, runtime.XsltFunctions.RegisterDecimalFormatter("##.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(111);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat112(XmlQueryRuntime runtime) {
            // Same picture as slot 106 in a separate slot; 1000 formats as '1.000,00'.
            if (!runtime.IsGlobalComputed(112)) runtime.SetGlobalValue(112, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(112);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat113(XmlQueryRuntime runtime) {
            // Large values get no separators here: 1000000 prints as '1000000,00'.
            if (!runtime.IsGlobalComputed(113)) runtime.SetGlobalValue(113, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(113);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat114(XmlQueryRuntime runtime) {
            // -1234.5 formats as '-1.234,50'; the minus sign is the last character of the symbol
            // set.
            if (!runtime.IsGlobalComputed(114)) runtime.SetGlobalValue(114, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(114);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat115(XmlQueryRuntime runtime) {
            // 0.75 prints as '0,75'; the single '0' integer digit keeps the leading zero.
            if (!runtime.IsGlobalComputed(115)) runtime.SetGlobalValue(115, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(115);
        }

        // Number format function: format-number(f,'###.###.###.##0,00##',NULL)
        private static double DecimalFormat116(XmlQueryRuntime runtime) {
            // Whole numbers still show the two required decimals: 42 gives '42,00'.
            if (!runtime.IsGlobalComputed(116)) runtime.SetGlobalValue(116, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(116);
        }

        // Number format function: format-number(f,'##.###.###.##0,00##',NULL)
        private static double DecimalFormat117(XmlQueryRuntime runtime) {
            // 7.00001 prints '7,00': the fifth decimal rounds away, and the optional zeros after
            // the second decimal are dropped.
            if (!runtime.IsGlobalComputed(117)) runtime.SetGlobalValue(117, runtime.XsltFunctions.RegisterDecimalFormatter("##.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(117);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat118(XmlQueryRuntime runtime) {
            // Slot 118 is registered separately from slots 106, 112 and 114, which use the same
            // picture, so editing one leaves the others unchanged.
            if (!runtime.IsGlobalComputed(118)) runtime.SetGlobalValue(118, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(118);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat119(XmlQueryRuntime runtime) {
            // Negative input gets a leading minus: -0.5 prints '-0,50'.
            if (!runtime.IsGlobalComputed(119)) runtime.SetGlobalValue(119, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(119);
        }

        // Number format function: format-number(f,'###.###.###.##0,00##',NULL)
        private static double DecimalFormat120(XmlQueryRuntime runtime) {
            // 12345.6789 prints as '12.345,6789', using all four allowed decimals.
            if (!runtime.IsGlobalComputed(120)) runtime.SetGlobalValue(120, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(120);
        }

        // Number format function: format-number(f,'##.###.###.##0,00##',NULL)
        private static double DecimalFormat121(XmlQueryRuntime runtime) {
            // Once slot 121 is set, reading it never triggers registration again on that runtime.
            if (!runtime.IsGlobalComputed(121)) runtime.SetGlobalValue(121, runtime.XsltFunctions.RegisterDecimalFormatter("##.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(121);
        }

        // Number format function: format-number(f,'###.###.###.##0,00##',NULL)
        private static double DecimalFormat122(XmlQueryRuntime runtime) {
            // 1000000 shows as '1.000.000,00'.
            if (!runtime.IsGlobalComputed(122)) runtime.SetGlobalValue(122, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(122);
        }

        // Number format function: format-number(f,'##.###.###.##0,00##',NULL)
        private static double DecimalFormat123(XmlQueryRuntime runtime) {
            // NaN input skips the picture and prints the NaN symbol.
            if (!runtime.IsGlobalComputed(123)) runtime.SetGlobalValue(123, runtime.XsltFunctions.RegisterDecimalFormatter("##.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(123);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat124(XmlQueryRuntime runtime) {
            // 999999.999 rounds to '1.000.000,00', gaining a group separator through the carry.
            if (!runtime.IsGlobalComputed(124)) runtime.SetGlobalValue(124, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(124);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat125(XmlQueryRuntime runtime) {
            // 12.3 prints '12,30'.
            if (!runtime.IsGlobalComputed(125)) runtime.SetGlobalValue(125, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(125);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat126(XmlQueryRuntime runtime) {
            // 0.1 prints as '0,10'.
            if (!runtime.IsGlobalComputed(126)) runtime.SetGlobalValue(126, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(126);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat127(XmlQueryRuntime runtime) {
            // The slot caches only the double returned by registration, never any formatted
            // output.
            if (!runtime.IsGlobalComputed(127)) runtime.SetGlobalValue(127, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(127);
        }

        // Number format function: format-number(f,'###.###.###.##0,00##',NULL)
        private static double DecimalFormat128(XmlQueryRuntime runtime) {
            // 0.00004 prints '0,00': at four decimals it is zero, and only the two required zeros
            // remain.
            if (!runtime.IsGlobalComputed(128)) runtime.SetGlobalValue(128, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,00##", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(128);
        }

        // Number format function: format-number(f,'##.###.###.##0,0000',NULL)
        private static double DecimalFormat129(XmlQueryRuntime runtime) {
            // Four fixed decimals: 1.5 prints '1,5000' and 1234.56789 rounds to '1.234,5679'.
            if (!runtime.IsGlobalComputed(129)) runtime.SetGlobalValue(129, runtime.XsltFunctions.RegisterDecimalFormatter("##.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(129);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat130(XmlQueryRuntime runtime) {
            // Same picture as slot 106; 5 prints '5,00'.
            if (!runtime.IsGlobalComputed(130)) runtime.SetGlobalValue(130, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(130);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat131(XmlQueryRuntime runtime) {
            // Slot 131 repeats the picture of slot 130 but holds its own formatter.
            if (!runtime.IsGlobalComputed(131)) runtime.SetGlobalValue(131, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(131);
        }

        // Number format function: format-number(f,'###.###.###.##0',NULL)
        private static double DecimalFormat132(XmlQueryRuntime runtime) {
            // This picture has no fraction part, so values round to whole numbers: 1234.6 prints
            // '1.235' and 0.4 prints '0'.
            if (!runtime.IsGlobalComputed(132)) runtime.SetGlobalValue(132, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(132);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat133(XmlQueryRuntime runtime) {
            // 250000.5 prints '250.000,50'.
            if (!runtime.IsGlobalComputed(133)) runtime.SetGlobalValue(133, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(133);
        }

        // Number format function: format-number(f,'##0,00',NULL)
        private static double DecimalFormat134(XmlQueryRuntime runtime) {
            // 3 prints '3,00' with no grouping.
            if (!runtime.IsGlobalComputed(134)) runtime.SetGlobalValue(134, runtime.XsltFunctions.RegisterDecimalFormatter("##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(134);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat135(XmlQueryRuntime runtime) {
            // -1000 prints '-1.000,00'.
            if (!runtime.IsGlobalComputed(135)) runtime.SetGlobalValue(135, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(135);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat136(XmlQueryRuntime runtime) {
            // Slot 136 is registered only when first requested, not when the class loads.
            if (!runtime.IsGlobalComputed(136)) runtime.SetGlobalValue(136, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(136);
        }

        // Number format function: format-number(f,'#.###.###.###.##0,00',NULL)
        private static double DecimalFormat137(XmlQueryRuntime runtime) {
            // 0.999 rounds up to '1,00'.
            if (!runtime.IsGlobalComputed(137)) runtime.SetGlobalValue(137, runtime.XsltFunctions.RegisterDecimalFormatter("#.###.###.###.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(137);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat138(XmlQueryRuntime runtime) {
            // The picture returns here to '##.##.##0,00'; 8.1 gives '8,10'.
            if (!runtime.IsGlobalComputed(138)) runtime.SetGlobalValue(138, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(138);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat139(XmlQueryRuntime runtime) {
            // Three fixed decimals: 1.5 prints '1,500' and 2.3456 rounds to '2,346'.
            if (!runtime.IsGlobalComputed(139)) runtime.SetGlobalValue(139, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(139);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat140(XmlQueryRuntime runtime) {
            // Four fixed decimals with grouping: 1234 prints '1.234,0000'.
            if (!runtime.IsGlobalComputed(140)) runtime.SetGlobalValue(140, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(140);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat141(XmlQueryRuntime runtime) {
            // 0.5 prints '0,50'.
            if (!runtime.IsGlobalComputed(141)) runtime.SetGlobalValue(141, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(141);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat142(XmlQueryRuntime runtime) {
            // 0.0004 rounds to '0,000'.
            if (!runtime.IsGlobalComputed(142)) runtime.SetGlobalValue(142, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(142);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat143(XmlQueryRuntime runtime) {
            // 0.00005 rounds at the fourth decimal to '0,0001'.
            if (!runtime.IsGlobalComputed(143)) runtime.SetGlobalValue(143, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(143);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat144(XmlQueryRuntime runtime) {
            // Slot 144 is separate from slots 138 and 141, which use the same picture.
            if (!runtime.IsGlobalComputed(144)) runtime.SetGlobalValue(144, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(144);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat145(XmlQueryRuntime runtime) {
            // 1000.25 prints '1.000,250'.
            if (!runtime.IsGlobalComputed(145)) runtime.SetGlobalValue(145, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(145);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat146(XmlQueryRuntime runtime) {
            // -2.5 prints '-2,5000'.
            if (!runtime.IsGlobalComputed(146)) runtime.SetGlobalValue(146, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(146);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat147(XmlQueryRuntime runtime) {
            // 10 prints '10,00'.
            if (!runtime.IsGlobalComputed(147)) runtime.SetGlobalValue(147, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(147);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat148(XmlQueryRuntime runtime) {
            // Input of 1 prints '1,000'.
            if (!runtime.IsGlobalComputed(148)) runtime.SetGlobalValue(148, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(148);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat149(XmlQueryRuntime runtime) {
            // 98765.4321 prints '98.765,4321'.
            if (!runtime.IsGlobalComputed(149)) runtime.SetGlobalValue(149, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(149);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat150(XmlQueryRuntime runtime) {
            // 3.333 rounds down to '3,33'.
            if (!runtime.IsGlobalComputed(150)) runtime.SetGlobalValue(150, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(150);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat151(XmlQueryRuntime runtime) {
            // 0.1234 rounds to '0,123'.
            if (!runtime.IsGlobalComputed(151)) runtime.SetGlobalValue(151, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(151);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat152(XmlQueryRuntime runtime) {
            // 7 prints '7,0000'.
            if (!runtime.IsGlobalComputed(152)) runtime.SetGlobalValue(152, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(152);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat153(XmlQueryRuntime runtime) {
            // Slot 153 is filled at most once per runtime.
            if (!runtime.IsGlobalComputed(153)) runtime.SetGlobalValue(153, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(153);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat154(XmlQueryRuntime runtime) {
            // 12345 prints '12.345,000'.
            if (!runtime.IsGlobalComputed(154)) runtime.SetGlobalValue(154, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(154);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat155(XmlQueryRuntime runtime) {
            // 0.5 prints '0,5000'.
            if (!runtime.IsGlobalComputed(155)) runtime.SetGlobalValue(155, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(155);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat156(XmlQueryRuntime runtime) {
            // 99.999 rounds up to '100,00'.
            if (!runtime.IsGlobalComputed(156)) runtime.SetGlobalValue(156, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(156);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat157(XmlQueryRuntime runtime) {
            // Slot 157 has the same picture as slot 156 but is registered on its own.
            if (!runtime.IsGlobalComputed(157)) runtime.SetGlobalValue(157, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(157);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat158(XmlQueryRuntime runtime) {
            // 1.23456 rounds to '1,2346'.
            if (!runtime.IsGlobalComputed(158)) runtime.SetGlobalValue(158, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(158);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat159(XmlQueryRuntime runtime) {
            // Slot 159 repeats slot 158's picture with its own formatter.
            if (!runtime.IsGlobalComputed(159)) runtime.SetGlobalValue(159, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(159);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat160(XmlQueryRuntime runtime) {
            // 20.05 prints '20,05'.
            if (!runtime.IsGlobalComputed(160)) runtime.SetGlobalValue(160, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(160);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat161(XmlQueryRuntime runtime) {
            // Slot 161 is registered independently of slots 160 and 162.
            if (!runtime.IsGlobalComputed(161)) runtime.SetGlobalValue(161, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(161);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat162(XmlQueryRuntime runtime) {
            // 0.01 prints '0,01'.
            if (!runtime.IsGlobalComputed(162)) runtime.SetGlobalValue(162, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(162);
        }

        // Number format function: format-number(f,'###.###.###.##0,000',NULL)
        private static double DecimalFormat163(XmlQueryRuntime runtime) {
            // -0.5 prints '-0,500'.
            if (!runtime.IsGlobalComputed(163)) runtime.SetGlobalValue(163, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(163);
        }

        // Number format function: format-number(f,'###.###.###.##0,0000',NULL)
        private static double DecimalFormat164(XmlQueryRuntime runtime) {
            // 1000000 prints '1.000.000,0000'.
            if (!runtime.IsGlobalComputed(164)) runtime.SetGlobalValue(164, runtime.XsltFunctions.RegisterDecimalFormatter("###.###.###.##0,0000", "Infinity", "NaN", ",.%‰0#;-"));
            return (double)runtime.GetGlobalValue(164);
        }

        // Number format function: format-number(f,'##.##.##0,00',NULL)
        private static double DecimalFormat165(XmlQueryRuntime runtime) {
            // Slot 165 is the highest slot this file uses; a new method added here needs a slot
            // number no other method uses.
            if (!runtime.IsGlobalComputed(165)) runtime.SetGlobalValue(165, runtime.XsltFunctions.RegisterDecimalFormatter("##.##.##0,00", "Infinity", "NaN", ",.%‰0#;-"));
            // Like every method above, this returns the value cached in its own slot, for this
            // method slot 165.
            return (double)runtime.GetGlobalValue(165);
        }
    }
#pragma warning restore 1591
