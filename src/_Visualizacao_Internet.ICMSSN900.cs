using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class _Visualizacao_Internet {
    
    /// <summary>
    /// Writes a six-row table for group 201: origin, the 900 operation code, the ICMS base mode,
    /// thirteen numeric cells and a final empty cell. Every value walks names 163, 164, 201 and
    /// then the field name from navigator. A field matched under several groups prints once per
    /// match, with no separator, inside the same span.
    /// </summary>
    private static void ICMSSN900(XmlQueryRuntime runtime, XPathNavigator navigator) {
        // seq1, seq2 and seq3 start null and are created by CreateOrReuse just before their own
        // cell. They hold the clones handed to WriteOrigin, WriteBaseMode and WriteStBaseMode, in
        // that order.
        XmlQueryNodeSequence seq1 = default(XmlQueryNodeSequence);
        // Each cell has its own set of four element iterators, one per path level, plus a
        // NodeKindContentIterator where text is read. None is shared between cells or levels. A
        // new cell needs a new set, because calling Create on an iterator that an enclosing loop
        // is still walking would restart that loop.
        ElementContentIterator enum1 = default(ElementContentIterator);
        ElementContentIterator enum2 = default(ElementContentIterator);
        ElementContentIterator enum3 = default(ElementContentIterator);
        ElementContentIterator enum4 = default(ElementContentIterator);
        ElementContentIterator enum5 = default(ElementContentIterator);
        ElementContentIterator enum6 = default(ElementContentIterator);
        ElementContentIterator enum7 = default(ElementContentIterator);
        ElementContentIterator enum8 = default(ElementContentIterator);
        NodeKindContentIterator enum9 = default(NodeKindContentIterator);
        XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
        ElementContentIterator enum10 = default(ElementContentIterator);
        ElementContentIterator enum11 = default(ElementContentIterator);
        ElementContentIterator enum12 = default(ElementContentIterator);
        ElementContentIterator enum13 = default(ElementContentIterator);
        ElementContentIterator enum14 = default(ElementContentIterator);
        ElementContentIterator enum15 = default(ElementContentIterator);
        ElementContentIterator enum16 = default(ElementContentIterator);
        ElementContentIterator enum17 = default(ElementContentIterator);
        NodeKindContentIterator enum18 = default(NodeKindContentIterator);
        ElementContentIterator enum19 = default(ElementContentIterator);
        ElementContentIterator enum20 = default(ElementContentIterator);
        ElementContentIterator enum21 = default(ElementContentIterator);
        ElementContentIterator enum22 = default(ElementContentIterator);
        NodeKindContentIterator enum23 = default(NodeKindContentIterator);
        ElementContentIterator enum24 = default(ElementContentIterator);
        ElementContentIterator enum25 = default(ElementContentIterator);
        ElementContentIterator enum26 = default(ElementContentIterator);
        ElementContentIterator enum27 = default(ElementContentIterator);
        NodeKindContentIterator enum28 = default(NodeKindContentIterator);
        ElementContentIterator enum29 = default(ElementContentIterator);
        ElementContentIterator enum30 = default(ElementContentIterator);
        ElementContentIterator enum31 = default(ElementContentIterator);
        ElementContentIterator enum32 = default(ElementContentIterator);
        NodeKindContentIterator enum33 = default(NodeKindContentIterator);
        XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
        ElementContentIterator enum34 = default(ElementContentIterator);
        ElementContentIterator enum35 = default(ElementContentIterator);
        ElementContentIterator enum36 = default(ElementContentIterator);
        ElementContentIterator enum37 = default(ElementContentIterator);
        ElementContentIterator enum38 = default(ElementContentIterator);
        ElementContentIterator enum39 = default(ElementContentIterator);
        ElementContentIterator enum40 = default(ElementContentIterator);
        ElementContentIterator enum41 = default(ElementContentIterator);
        NodeKindContentIterator enum42 = default(NodeKindContentIterator);
        ElementContentIterator enum43 = default(ElementContentIterator);
        ElementContentIterator enum44 = default(ElementContentIterator);
        ElementContentIterator enum45 = default(ElementContentIterator);
        ElementContentIterator enum46 = default(ElementContentIterator);
        NodeKindContentIterator enum47 = default(NodeKindContentIterator);
        ElementContentIterator enum48 = default(ElementContentIterator);
        ElementContentIterator enum49 = default(ElementContentIterator);
        ElementContentIterator enum50 = default(ElementContentIterator);
        ElementContentIterator enum51 = default(ElementContentIterator);
        NodeKindContentIterator enum52 = default(NodeKindContentIterator);
        ElementContentIterator enum53 = default(ElementContentIterator);
        ElementContentIterator enum54 = default(ElementContentIterator);
        ElementContentIterator enum55 = default(ElementContentIterator);
        ElementContentIterator enum56 = default(ElementContentIterator);
        NodeKindContentIterator enum57 = default(NodeKindContentIterator);
        ElementContentIterator enum58 = default(ElementContentIterator);
        ElementContentIterator enum59 = default(ElementContentIterator);
        ElementContentIterator enum60 = default(ElementContentIterator);
        ElementContentIterator enum61 = default(ElementContentIterator);
        NodeKindContentIterator enum62 = default(NodeKindContentIterator);
        ElementContentIterator enum63 = default(ElementContentIterator);
        ElementContentIterator enum64 = default(ElementContentIterator);
        ElementContentIterator enum65 = default(ElementContentIterator);
        ElementContentIterator enum66 = default(ElementContentIterator);
        NodeKindContentIterator enum67 = default(NodeKindContentIterator);
        ElementContentIterator enum68 = default(ElementContentIterator);
        ElementContentIterator enum69 = default(ElementContentIterator);
        ElementContentIterator enum70 = default(ElementContentIterator);
        ElementContentIterator enum71 = default(ElementContentIterator);
        NodeKindContentIterator enum72 = default(NodeKindContentIterator);
        ElementContentIterator enum73 = default(ElementContentIterator);
        ElementContentIterator enum74 = default(ElementContentIterator);
        ElementContentIterator enum75 = default(ElementContentIterator);
        ElementContentIterator enum76 = default(ElementContentIterator);
        NodeKindContentIterator enum77 = default(NodeKindContentIterator);
        ElementContentIterator enum78 = default(ElementContentIterator);
        ElementContentIterator enum79 = default(ElementContentIterator);
        ElementContentIterator enum80 = default(ElementContentIterator);
        ElementContentIterator enum81 = default(ElementContentIterator);
        NodeKindContentIterator enum82 = default(NodeKindContentIterator);
        XmlQueryOutput output = runtime.Output;
        // The table is opened by local name and closed by the untyped WriteEndElement at the end
        // of the method. Every tr, td and span opened in between must already be closed when that
        // call runs.
        output.WriteStartElementLocalName("table");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        // Six rows follow, each with three cells. Only the last row ends with an empty padding
        // cell.
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Origem da Mercadoria");
        output.WriteEndElementUnchecked("label");
        // This span is closed by the untyped WriteEndElement after the value, not by a named
        // close. Every value cell in this method follows that pairing.
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // With seq1 still null this creates a fresh sequence. The method fills it exactly once.
        seq1 = XmlQueryNodeSequence.CreateOrReuse(seq1);
        enum1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        // A while (true) with a break on a false MoveNext behaves like while (MoveNext()). Every
        // level of every walk in this method has that shape.
        while (true) {
            if ((enum1.MoveNext() == false)) {
                break;
            }
            enum2.Create(enum1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum2.MoveNext() == false)) {
                    break;
                }
                // Name 201 is the only path step that differs from ICMSSN202 (199) and ICMSSN500
                // (200). Name 166 is the same origin field those methods read.
                enum3.Create(enum2.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum3.MoveNext() == false)) {
                        break;
                    }
                    enum4.Create(enum3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum4.MoveNext() == false)) {
                            break;
                        }
                        // AddClone stores a copy of the navigator position, so the node stays
                        // valid after enum4 moves on.
                        seq1.AddClone(enum4.Current);
                    }
                }
            }
        }
        // With no matching origin field, WriteOrigin receives an empty sequence and decides what
        // to print.
        WriteOrigin(runtime, seq1);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Código de Situação da Operação");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // The code cell builds no sequence. It writes the fixed text as soon as a matching text
        // node is seen.
        enum5.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum5.MoveNext() == false)) {
                break;
            }
            enum6.Create(enum5.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum6.MoveNext() == false)) {
                    break;
                }
                enum7.Create(enum6.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum7.MoveNext() == false)) {
                        break;
                    }
                    enum8.Create(enum7.Current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum8.MoveNext() == false)) {
                            break;
                        }
                        // Each text child of the code element is compared on its own. If comments
                        // split the text into several text nodes, the element matches only if one
                        // piece alone equals 900.
                        enum9.Create(enum8.Current, XPathNodeType.Text);
                        while (true) {
                            if ((enum9.MoveNext() == false)) {
                                break;
                            }
                            // The comparison is ordinal and exact, so " 900" or "0900" does not
                            // match. With no match the span stays empty.
                            if (string.Equals(enum9.Current.Value, "900", StringComparison.Ordinal)) {
                                output.WriteString("\n                900 - Outros\n              ");
                                // This break leaves only the text-node loop of the current code
                                // element. The outer loops continue, so every matching code
                                // element under every group prints the text again. ICMSSN500
                                // instead stops at its first match.
                                break;
                            }
                        }
                    }
                }
            }
        }
        // Closes the code span. Output reaches this line whether the text was written zero, one or
        // several times.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Modalidade de determinação da BC do ICMS ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
        enum10.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum10.MoveNext() == false)) {
                break;
            }
            enum11.Create(enum10.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum11.MoveNext() == false)) {
                    break;
                }
                enum12.Create(enum11.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum12.MoveNext() == false)) {
                        break;
                    }
                    // Name 168 feeds the ICMS base mode through WriteBaseMode. The ST base mode
                    // further down reads 175 and uses WriteStBaseMode, so the two helpers are not
                    // interchangeable.
                    enum13.Create(enum12.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum13.MoveNext() == false)) {
                            break;
                        }
                        seq2.AddClone(enum13.Current);
                    }
                }
            }
        }
        // With no matching field, WriteBaseMode receives an empty sequence.
        WriteBaseMode(runtime, seq2);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Ends the first row. The second row opens with its own col-3 class attribute.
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
        output.WriteStringUnchecked("Valor da BC do ICMS ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum14.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum14.MoveNext() == false)) {
                break;
            }
            enum15.Create(enum14.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum15.MoveNext() == false)) {
                    break;
                }
                enum16.Create(enum15.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum16.MoveNext() == false)) {
                        break;
                    }
                    // Name 138 appears only in this cell. The reduction, rate and value cells that
                    // follow read 177, 169 and 141.
                    enum17.Create(enum16.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum17.MoveNext() == false)) {
                            break;
                        }
                        enum18.Create(enum17.Current, XPathNodeType.Text);
                        // DecimalFormat139 serves only this cell. The numeric cells that follow
                        // each use the next helper up to DecimalFormat151, one per cell, so
                        // changing one cell's display leaves the others alone.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum18.MoveNext() ? enum18.Current.Value : ""), DecimalFormat139(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Percentual da Redução de BC ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum19.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum19.MoveNext() == false)) {
                break;
            }
            enum20.Create(enum19.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum20.MoveNext() == false)) {
                    break;
                }
                enum21.Create(enum20.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum21.MoveNext() == false)) {
                        break;
                    }
                    enum22.Create(enum21.Current, runtime.GetAtomizedName(177), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum22.MoveNext() == false)) {
                            break;
                        }
                        enum23.Create(enum22.Current, XPathNodeType.Text);
                        // Name 177 is read only in this cell. Name 173, read in the fourth row, is
                        // a separate field.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum23.MoveNext() ? enum23.Current.Value : ""), DecimalFormat140(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Alíquota do imposto");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum24.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum24.MoveNext() == false)) {
                break;
            }
            enum25.Create(enum24.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum25.MoveNext() == false)) {
                    break;
                }
                enum26.Create(enum25.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum26.MoveNext() == false)) {
                        break;
                    }
                    // Name 169 feeds this rate cell. The cell with the same label in the fourth
                    // row reads 171 instead.
                    enum27.Create(enum26.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum27.MoveNext() == false)) {
                            break;
                        }
                        enum28.Create(enum27.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum28.MoveNext() ? enum28.Current.Value : ""), DecimalFormat141(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Ends the second row.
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
        output.WriteStringUnchecked("Valor do ICMS ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum29.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum29.MoveNext() == false)) {
                break;
            }
            enum30.Create(enum29.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum30.MoveNext() == false)) {
                    break;
                }
                enum31.Create(enum30.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum31.MoveNext() == false)) {
                        break;
                    }
                    // Name 141 is read only here. The fifth-row value cell reads 172.
                    enum32.Create(enum31.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum32.MoveNext() == false)) {
                            break;
                        }
                        enum33.Create(enum32.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum33.MoveNext() ? enum33.Current.Value : ""), DecimalFormat142(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Modalidade de determinação da BC do ICMS ST ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // seq3 is distinct from seq2, so the ST base mode never sees the base-mode nodes collected
        // for the first row.
        seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
        enum34.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum34.MoveNext() == false)) {
                break;
            }
            enum35.Create(enum34.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum35.MoveNext() == false)) {
                    break;
                }
                enum36.Create(enum35.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum36.MoveNext() == false)) {
                        break;
                    }
                    // Name 175 and WriteStBaseMode match ICMSSN202's ST base-mode cell. Here the
                    // cell opens a single span, so only one close follows the call.
                    enum37.Create(enum36.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum37.MoveNext() == false)) {
                            break;
                        }
                        seq3.AddClone(enum37.Current);
                    }
                }
            }
        }
        // With no matching field, WriteStBaseMode receives an empty sequence.
        WriteStBaseMode(runtime, seq3);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Percentual da margem de valor Adicionado do ICMS ST ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum38.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum38.MoveNext() == false)) {
                break;
            }
            enum39.Create(enum38.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum39.MoveNext() == false)) {
                    break;
                }
                enum40.Create(enum39.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum40.MoveNext() == false)) {
                        break;
                    }
                    // Name 174 is the field ICMSSN202 formats with DecimalFormat132. Here it goes
                    // through DecimalFormat143, so the two displays can differ.
                    enum41.Create(enum40.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum41.MoveNext() == false)) {
                            break;
                        }
                        enum42.Create(enum41.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum42.MoveNext() ? enum42.Current.Value : ""), DecimalFormat143(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Ends the third row.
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
        output.WriteStringUnchecked("Percentual da Redução de BC");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum43.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum43.MoveNext() == false)) {
                break;
            }
            enum44.Create(enum43.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum44.MoveNext() == false)) {
                    break;
                }
                enum45.Create(enum44.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum45.MoveNext() == false)) {
                        break;
                    }
                    // Name 173 is the same field that ICMSSN202 reads for one of its ST cells,
                    // formatted here by DecimalFormat144.
                    enum46.Create(enum45.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum46.MoveNext() == false)) {
                            break;
                        }
                        enum47.Create(enum46.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum47.MoveNext() ? enum47.Current.Value : ""), DecimalFormat144(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Valor da BC do ICMS ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum48.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum48.MoveNext() == false)) {
                break;
            }
            enum49.Create(enum48.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum49.MoveNext() == false)) {
                    break;
                }
                enum50.Create(enum49.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum50.MoveNext() == false)) {
                        break;
                    }
                    // Name 142 is the same field that ICMSSN202 reads for one of its ST cells.
                    // Here it gets DecimalFormat145.
                    enum51.Create(enum50.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum51.MoveNext() == false)) {
                            break;
                        }
                        enum52.Create(enum51.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum52.MoveNext() ? enum52.Current.Value : ""), DecimalFormat145(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Alíquota do imposto");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum53.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum53.MoveNext() == false)) {
                break;
            }
            enum54.Create(enum53.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum54.MoveNext() == false)) {
                    break;
                }
                enum55.Create(enum54.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum55.MoveNext() == false)) {
                        break;
                    }
                    // Name 171 is the same field that ICMSSN202 formats with DecimalFormat135.
                    // This cell uses DecimalFormat146.
                    enum56.Create(enum55.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum56.MoveNext() == false)) {
                            break;
                        }
                        enum57.Create(enum56.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum57.MoveNext() ? enum57.Current.Value : ""), DecimalFormat146(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Ends the fourth row.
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
        output.WriteStringUnchecked("Valor do ICMS ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum58.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum58.MoveNext() == false)) {
                break;
            }
            enum59.Create(enum58.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum59.MoveNext() == false)) {
                    break;
                }
                enum60.Create(enum59.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum60.MoveNext() == false)) {
                        break;
                    }
                    // Name 172 is the same field that ICMSSN202 formats with DecimalFormat136.
                    // This cell uses DecimalFormat147.
                    enum61.Create(enum60.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum61.MoveNext() == false)) {
                            break;
                        }
                        enum62.Create(enum61.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum62.MoveNext() ? enum62.Current.Value : ""), DecimalFormat147(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Valor da BC do ICMS retido");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum63.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum63.MoveNext() == false)) {
                break;
            }
            enum64.Create(enum63.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum64.MoveNext() == false)) {
                    break;
                }
                enum65.Create(enum64.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum65.MoveNext() == false)) {
                        break;
                    }
                    // Names 183 and 184 are the fields ICMSSN500 reads under group 200. Here they
                    // are read under group 201 and formatted by DecimalFormat148 and
                    // DecimalFormat149.
                    enum66.Create(enum65.Current, runtime.GetAtomizedName(183), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum66.MoveNext() == false)) {
                            break;
                        }
                        enum67.Create(enum66.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum67.MoveNext() ? enum67.Current.Value : ""), DecimalFormat148(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Valor do ICMS ST retido");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum68.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum68.MoveNext() == false)) {
                break;
            }
            enum69.Create(enum68.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum69.MoveNext() == false)) {
                    break;
                }
                enum70.Create(enum69.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum70.MoveNext() == false)) {
                        break;
                    }
                    enum71.Create(enum70.Current, runtime.GetAtomizedName(184), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum71.MoveNext() == false)) {
                            break;
                        }
                        enum72.Create(enum71.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum72.MoveNext() ? enum72.Current.Value : ""), DecimalFormat149(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Ends the fifth row. The sixth row holds two values and the padding cell.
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
        // The label text carries its own leading newline and indentation, which are emitted as
        // whitespace inside the label. The next label is written the same way.
        output.WriteStringUnchecked("\n            Alíquota aplicável de cálculo do crédito\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum73.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum73.MoveNext() == false)) {
                break;
            }
            enum74.Create(enum73.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum74.MoveNext() == false)) {
                    break;
                }
                enum75.Create(enum74.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum75.MoveNext() == false)) {
                        break;
                    }
                    // Names 195 and 196 are read only in this method, formatted by
                    // DecimalFormat150 and DecimalFormat151.
                    enum76.Create(enum75.Current, runtime.GetAtomizedName(195), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum76.MoveNext() == false)) {
                            break;
                        }
                        enum77.Create(enum76.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum77.MoveNext() ? enum77.Current.Value : ""), DecimalFormat150(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n            Valor de crédito do ICMS\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        enum78.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (true) {
            if ((enum78.MoveNext() == false)) {
                break;
            }
            enum79.Create(enum78.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (true) {
                if ((enum79.MoveNext() == false)) {
                    break;
                }
                enum80.Create(enum79.Current, runtime.GetAtomizedName(201), runtime.GetAtomizedName(1));
                while (true) {
                    if ((enum80.MoveNext() == false)) {
                        break;
                    }
                    enum81.Create(enum80.Current, runtime.GetAtomizedName(196), runtime.GetAtomizedName(1));
                    while (true) {
                        if ((enum81.MoveNext() == false)) {
                            break;
                        }
                        enum82.Create(enum81.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(enum82.MoveNext() ? enum82.Current.Value : ""), DecimalFormat151(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // An empty cell brings the sixth row up to three cells, matching its col-3 class.
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Closes the table opened at the start of the method.
        output.WriteEndElement();
    }
}
