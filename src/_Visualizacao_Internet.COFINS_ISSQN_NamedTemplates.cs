/*
 * Writes HTML fragments to runtime.Output for two tax sections, and provides small helpers that
 * format dates, numbers, digit strings named CNPJ, CPF and CEP, and month codes. COFINS and ISSQN
 * look up child elements of the context navigator by atomized name index. Each section writes a
 * table whose cells pair a label with a span holding a value. Numeric values go through
 * FormatNumberStatic with one of the DecimalFormat methods, and amount values are passed to
 * WriteAmount as a cloned node sequence. Every helper except WriteMonth writes nothing when its
 * string argument is empty.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

static public partial class _Visualizacao_Internet {
    /// <summary>
    /// Renders up to two optional tax tables. Each table is written only when at least one matching
    /// child of the context has a non-empty string value. Missing or blank elements suppress the whole table
    /// instead of leaving empty cells.
    /// </summary>
    private static void COFINS(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        // This scan stops at the first matching child whose string value, which is all of its
        // descendant text joined, is non-empty. The cells below repeat the same child lookups, so
        // the guard and the rendering see the same elements.
        ElementContentIterator ei50 = new ElementContentIterator();
        bool found50 = false;
        for (ei50.Create(context, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1)); ei50.MoveNext();) {
            if (!string.Equals(ei50.Current.Value, "")) {
                found50 = true;
                break;
            }
        }
        if (found50) {
            // The table is opened with a checked call and closed by the WriteEndElement at the end
            // of this block. Each value span is opened with WriteStartElementLocalName and gets
            // only a class attribute. The value text that follows therefore goes through the
            // checked writer, and the WriteEndElement after each loop closes the span.
            output.WriteStartElementLocalName("table");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Base de Cálculo");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            ElementContentIterator ei52 = new ElementContentIterator();
            for (ei52.Create(context, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1)); ei52.MoveNext();) {
                NodeKindContentIterator ei53 = new NodeKindContentIterator();
                ei53.Create(ei52.Current, XPathNodeType.Text);
                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble((ei53.MoveNext() ? ei53.Current.Value : "")), DecimalFormat156(runtime)));
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Alíquota (%)");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // This is the same per-element formatting as the base cell, reading a different child
            // name and using DecimalFormat157.
            ElementContentIterator ei55 = new ElementContentIterator();
            for (ei55.Create(context, runtime.GetAtomizedName(214), runtime.GetAtomizedName(1)); ei55.MoveNext();) {
                NodeKindContentIterator ei56 = new NodeKindContentIterator();
                ei56.Create(ei55.Current, XPathNodeType.Text);
                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble((ei56.MoveNext() ? ei56.Current.Value : "")), DecimalFormat157(runtime)));
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Valor");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // The matching elements are collected as clones into one sequence so that WriteAmount formats
            // them together.
            XmlQueryNodeSequence stack57 = XmlQueryNodeSequence.CreateOrReuse(null);
            // CreateOrReuse(null) starts a new sequence. It is passed to WriteAmount even when no
            // child matched, so the zero-match output depends entirely on WriteAmount.
            ElementContentIterator ei60 = new ElementContentIterator();
            for (ei60.Create(context, runtime.GetAtomizedName(152), runtime.GetAtomizedName(1)); ei60.MoveNext();) {
                stack57.AddClone(ei60.Current);
            }
            WriteAmount(runtime, stack57);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
        // The second table has its own guard on a different child name and does not depend on the
        // first, so either table, both or neither may be written.
        ElementContentIterator ei62 = new ElementContentIterator();
        bool found62 = false;
        for (ei62.Create(context, runtime.GetAtomizedName(207), runtime.GetAtomizedName(1)); ei62.MoveNext();) {
            if (!string.Equals(ei62.Current.Value, "")) {
                found62 = true;
                break;
            }
        }
        if (found62) {
            output.WriteStartElementLocalName("table");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Quantidade Vendida");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // Quantities are formatted per matching element with DecimalFormat158, reading the
            // first text child the same way as above.
            ElementContentIterator ei64 = new ElementContentIterator();
            for (ei64.Create(context, runtime.GetAtomizedName(207), runtime.GetAtomizedName(1)); ei64.MoveNext();) {
                NodeKindContentIterator ei65 = new NodeKindContentIterator();
                ei65.Create(ei64.Current, XPathNodeType.Text);
                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble((ei65.MoveNext() ? ei65.Current.Value : "")), DecimalFormat158(runtime)));
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Alíquota (R$)");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // This is the per-unit rate cell, using another child name and DecimalFormat159.
            ElementContentIterator ei67 = new ElementContentIterator();
            for (ei67.Create(context, runtime.GetAtomizedName(208), runtime.GetAtomizedName(1)); ei67.MoveNext();) {
                NodeKindContentIterator ei68 = new NodeKindContentIterator();
                ei68.Create(ei67.Current, XPathNodeType.Text);
                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble((ei68.MoveNext() ? ei68.Current.Value : "")), DecimalFormat159(runtime)));
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // The third cell is written with no label or content, so this row still has three td
            // elements, like the first table's row.
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
        }
    }
    /// <summary>
    /// Unlike COFINS, this method writes its table unconditionally. If no children match, the spans
    /// stay empty and WriteAmount receives an empty sequence. The table has two col-3 rows of three
    /// cells each.
    /// </summary>
    private static void ISSQN(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Código de Tributação do ISSQN");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // For each matching element, its text children are cloned into stack71, and each of the
        // four codes is then tested against every node. The match is exact and case-sensitive, so
        // "n" or " N" writes nothing, and any other value adds no label. The four tests are
        // independent: if the text nodes hold several codes, several labels are written in the
        // fixed order N, R, S, I.
        ElementContentIterator ei70 = new ElementContentIterator();
        for (ei70.Create(context, runtime.GetAtomizedName(215), runtime.GetAtomizedName(1)); ei70.MoveNext();) {
            XmlQueryNodeSequence stack71 = XmlQueryNodeSequence.CreateOrReuse(null);
            NodeKindContentIterator ei73 = new NodeKindContentIterator();
            for (ei73.Create(ei70.Current, XPathNodeType.Text); ei73.MoveNext();) {
                stack71.AddClone(ei73.Current);
            }
            // The index starts at -1 because the pre-increment in the while condition makes index
            // 0 the first one checked. An element without text children leaves Count at 0 and
            // found74 false.
            int i74 = -1;
            bool found74 = false;
            while (++i74 < stack71.Count) {
                if (string.Equals(stack71[i74].Value, "N")) {
                    found74 = true;
                    break;
                }
            }
            if (found74) {
                output.WriteString("N - NORMAL");
            }
            int i76 = -1;
            bool found76 = false;
            while (++i76 < stack71.Count) {
                if (string.Equals(stack71[i76].Value, "R")) {
                    found76 = true;
                    break;
                }
            }
            if (found76) {
                output.WriteString("R - RETIDA");
            }
            int i78 = -1;
            bool found78 = false;
            while (++i78 < stack71.Count) {
                if (string.Equals(stack71[i78].Value, "S")) {
                    found78 = true;
                    break;
                }
            }
            if (found78) {
                output.WriteString("S - SUBSTITUTA");
            }
            int i80 = -1;
            bool found80 = false;
            while (++i80 < stack71.Count) {
                if (string.Equals(stack71[i80].Value, "I")) {
                    found80 = true;
                    break;
                }
            }
            if (found80) {
                output.WriteString("I - ISENTA");
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Base de Cálculo");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        ElementContentIterator ei83 = new ElementContentIterator();
        // The base and rate cells repeat the COFINS pattern with DecimalFormat160 and
        // DecimalFormat161, one formatted number per matching element, and NaN text when an
        // element has no text child.
        for (ei83.Create(context, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1)); ei83.MoveNext();) {
            NodeKindContentIterator ei84 = new NodeKindContentIterator();
            ei84.Create(ei83.Current, XPathNodeType.Text);
            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble((ei84.MoveNext() ? ei84.Current.Value : "")), DecimalFormat160(runtime)));
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Alíquota");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        ElementContentIterator ei86 = new ElementContentIterator();
        for (ei86.Create(context, runtime.GetAtomizedName(216), runtime.GetAtomizedName(1)); ei86.MoveNext();) {
            NodeKindContentIterator ei87 = new NodeKindContentIterator();
            ei87.Create(ei86.Current, XPathNodeType.Text);
            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble((ei87.MoveNext() ? ei87.Current.Value : "")), DecimalFormat161(runtime)));
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // This closes the first row and starts a second col-3 row, so the section renders as two
        // rows of three cells.
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Valor");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // The amount is collected as cloned elements and handed to WriteAmount, the same way as
        // the COFINS amount.
        XmlQueryNodeSequence stack88 = XmlQueryNodeSequence.CreateOrReuse(null);
        ElementContentIterator ei91 = new ElementContentIterator();
        for (ei91.Create(context, runtime.GetAtomizedName(217), runtime.GetAtomizedName(1)); ei91.MoveNext();) {
            stack88.AddClone(ei91.Current);
        }
        WriteAmount(runtime, stack88);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Município");
        output.WriteEndElementUnchecked("label");
        // This span is opened and closed with unchecked calls around StartElementContentUnchecked,
        // unlike the number spans. MoveNext is called once, so only the first matching child is
        // used. Its full string value is written without number formatting, or "" when there is no
        // match.
        output.WriteStartElementUnchecked("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        ElementContentIterator ei93 = new ElementContentIterator();
        ei93.Create(context, runtime.GetAtomizedName(123), runtime.GetAtomizedName(1));
        output.WriteStringUnchecked(ei93.MoveNext() ? ei93.Current.Value : "");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Serviço");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementUnchecked("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        ElementContentIterator ei95 = new ElementContentIterator();
        // This cell works like the previous one with a different child name: first match only, raw
        // string value, empty when absent.
        ei95.Create(context, runtime.GetAtomizedName(218), runtime.GetAtomizedName(1));
        output.WriteStringUnchecked(ei95.MoveNext() ? ei95.Current.Value : "");
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("td");
        // The trailing cell is left empty, so the second row also has three cells.
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElement();
    }
    /// <summary>
    /// Reorders three hyphen-separated parts with slashes, splitting at the first and second
    /// hyphens. For example, 1-2-3 gives 3/2/1. A non-empty value with no hyphen makes every part
    /// empty and writes "//".
    /// </summary>
    private static void WriteDate(XmlQueryRuntime runtime, String date) {
        XmlQueryOutput output = runtime.Output;
        if (date.Length != 0) {
            output.WriteString(string.Concat(new String[] {XsltFunctions.SubstringAfter(XsltFunctions.SubstringAfter(date, "-"), "-"), "/", XsltFunctions.SubstringBefore(XsltFunctions.SubstringAfter(date, "-"), "-"), "/", XsltFunctions.SubstringBefore(date, "-")}));
        }
    }
    /// <summary>
    /// The date part is everything before "T", reordered as in WriteDate and followed by a space.
    /// The time part gets ".000" appended and is cut at its first ".", which drops fractional
    /// seconds while still leaving a dot to cut at. For example, 1-2-3T10:20:30.5 and
    /// 1-2-3T10:20:30 both give "3/2/1 10:20:30". A value without "T" writes only "// ".
    /// </summary>
    private static void WriteDateTimeToSeconds(XmlQueryRuntime runtime, String dateTime, String include_as) {
        XmlQueryOutput output = runtime.Output;
        if (dateTime.Length != 0) {
            string date = XsltFunctions.SubstringBefore(dateTime, "T");
            output.WriteString(string.Concat(new String[] {XsltFunctions.SubstringAfter(XsltFunctions.SubstringAfter(date, "-"), "-"), "/", XsltFunctions.SubstringBefore(XsltFunctions.SubstringAfter(date, "-"), "-"), "/", XsltFunctions.SubstringBefore(date, "-"), " "}));
            // Any non-empty include_as adds the word "às". The newlines and spaces around it are
            // written literally, as part of the string.
            if (!string.Equals(include_as, "")) {
                output.WriteString("\n        às\n      ");
            }
            output.WriteString(XsltFunctions.SubstringBefore(XsltFunctions.SubstringAfter(dateTime, "T") + ".000", "."));
        }
    }
    /// <summary>
    /// This matches WriteDateTimeToSeconds, except that everything after "T" is written unchanged.
    /// Fractional seconds and anything after them are therefore kept: 1-2-3T10:20:30.5 gives "3/2/1
    /// 10:20:30.5".
    /// </summary>
    private static void WriteDateTime(XmlQueryRuntime runtime, String dateTime, String include_as) {
        XmlQueryOutput output = runtime.Output;
        if (dateTime.Length != 0) {
            string date = XsltFunctions.SubstringBefore(dateTime, "T");
            output.WriteString(string.Concat(new String[] {XsltFunctions.SubstringAfter(XsltFunctions.SubstringAfter(date, "-"), "-"), "/", XsltFunctions.SubstringBefore(XsltFunctions.SubstringAfter(date, "-"), "-"), "/", XsltFunctions.SubstringBefore(date, "-"), " "}));
            if (!string.Equals(include_as, "")) {
                output.WriteString("\n        às\n      ");
            }
            output.WriteString(XsltFunctions.SubstringAfter(dateTime, "T"));
        }
    }
    /// <summary>
    /// Formats a numeric string with the format from DecimalFormat162. An empty string writes nothing, while
    /// non-numeric text becomes NaN before formatting.
    /// </summary>
    private static void WriteTwoDecimals(XmlQueryRuntime runtime, String num) {
        XmlQueryOutput output = runtime.Output;
        // A whitespace-only string has a non-zero length, so it passes this check and is formatted
        // as NaN.
        if (num.Length != 0) {
            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(num), DecimalFormat162(runtime)));
        }
    }
    /// <summary>
    /// Same behaviour as the previous method, using the format from DecimalFormat163.
    /// </summary>
    private static void WriteThreeDecimals(XmlQueryRuntime runtime, String num) {
        XmlQueryOutput output = runtime.Output;
        if (num.Length != 0) {
            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(num), DecimalFormat163(runtime)));
        }
    }
    /// <summary>
    /// Same behaviour again, using the format from DecimalFormat164.
    /// </summary>
    private static void WriteFourDecimals(XmlQueryRuntime runtime, String num) {
        XmlQueryOutput output = runtime.Output;
        if (num.Length != 0) {
            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(num), DecimalFormat164(runtime)));
        }
    }
    /// <summary>
    /// XPath substring positions are 1-based, so the pieces are characters 1–2, 3–5, 6–8, 9–12 and
    /// 13–14. For example, abcdefghijklmn becomes "ab.cde.fgh/ijkl-mn". Characters after the 14th
    /// are dropped. A shorter input leaves the missing pieces empty but still writes all the
    /// punctuation, so the input must be the bare characters, without punctuation.
    /// </summary>
    private static void WriteCnpj(XmlQueryRuntime runtime, String cnpj) {
        XmlQueryOutput output = runtime.Output;
        if (cnpj.Length != 0) {
            output.WriteString(string.Concat(new String[] {XsltFunctions.Substring(cnpj, 1.0, 2.0), ".", XsltFunctions.Substring(cnpj, 3.0, 3.0), ".", XsltFunctions.Substring(cnpj, 6.0, 3.0), "/", XsltFunctions.Substring(cnpj, 9.0, 4.0), "-", XsltFunctions.Substring(cnpj, 13.0, 2.0)}));
        }
    }
    /// <summary>
    /// The pieces are characters 1–3, 4–6, 7–9 and 10–11. For example, abcdefghijk becomes
    /// "abc.def.ghi-jk". Any 12th or later character is dropped.
    /// </summary>
    private static void WriteCpf(XmlQueryRuntime runtime, String cpf) {
        XmlQueryOutput output = runtime.Output;
        if (cpf.Length != 0) {
            output.WriteString(string.Concat(new String[] {
                XsltFunctions.Substring(cpf, 1.0, 3.0), ".", XsltFunctions.Substring(cpf, 4.0, 3.0), ".", XsltFunctions.Substring(cpf, 7.0, 3.0), "-", XsltFunctions.Substring(cpf, 10.0, 2.0)
            }));
        }
    }
    /// <summary>
    /// Splits after the fifth character: abcdefgh becomes "abcde-fgh". Characters after the eighth
    /// are dropped, and a five-character input still ends with "-".
    /// </summary>
    private static void WriteCep(XmlQueryRuntime runtime, String cep) {
        XmlQueryOutput output = runtime.Output;
        if (cep.Length != 0) {
            output.WriteString(string.Concat(new String[] {XsltFunctions.Substring(cep, 1.0, 5.0), "-", XsltFunctions.Substring(cep, 6.0, 3.0)}));
        }
    }
    /// <summary>
    /// Only exact two-digit, zero-padded codes from "01" to "12" match, and at most one branch can
    /// match. Values such as "1", "13" or "" write nothing; the empty string needs no separate
    /// length check because no branch equals it.
    /// </summary>
    private static void WriteMonth(XmlQueryRuntime runtime, String mes) {
        XmlQueryOutput output = runtime.Output;
        if (string.Equals(mes, "01")) {
            output.WriteString("Jan");
        }
        if (string.Equals(mes, "02")) {
            output.WriteString("Fev");
        }
        if (string.Equals(mes, "03")) {
            output.WriteString("Mar");
        }
        if (string.Equals(mes, "04")) {
            output.WriteString("Abr");
        }
        if (string.Equals(mes, "05")) {
            output.WriteString("Mai");
        }
        if (string.Equals(mes, "06")) {
            output.WriteString("Jun");
        }
        if (string.Equals(mes, "07")) {
            output.WriteString("Jul");
        }
        if (string.Equals(mes, "08")) {
            output.WriteString("Ago");
        }
        if (string.Equals(mes, "09")) {
            output.WriteString("Set");
        }
        if (string.Equals(mes, "10")) {
            output.WriteString("Out");
        }
        if (string.Equals(mes, "11")) {
            output.WriteString("Nov");
        }
        if (string.Equals(mes, "12")) {
            output.WriteString("Dez");
        }
    }
}
