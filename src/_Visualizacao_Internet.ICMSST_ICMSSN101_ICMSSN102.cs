/*
 * Renders three variants of a tax detail block as HTML tables on the XSLT runtime's output writer.
 * Each variant reads a context node's child elements along paths that start with atomized names
 * 163 and 164, then branch on a third name: 190, 193 or 197. Every cell is a label followed by a
 * span of class linha. The span is opened and closed even when the path matches nothing, so each
 * table keeps its cell count. Origin and situation cells collect nodes into a sequence and pass it
 * to a helper. Numeric cells convert each matched element's first text child to a double and
 * format it with a per-cell decimal format helper. Code cells compare element values against fixed
 * code strings.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class _Visualizacao_Internet {
    
    /// <summary>
    /// Writes one HTML table of two rows with three cells each. Every value is read along the same
    /// child-element path from the context, by atomized names 163, 164 and 190, and only the last
    /// step differs per cell. If nothing matches, the cell's span is left empty rather than
    /// omitted, so the column layout stays fixed.
    /// </summary>
    private static void ICMSST(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // The iterators are value types that start unbound and are bound only by Create. Each
        // nesting level needs its own variable because Create restarts an iterator. Sharing one
        // between an outer and an inner loop would lose the outer loop's position.
        ElementContentIterator iteratorw = default(ElementContentIterator);
        ElementContentIterator iteratorx = default(ElementContentIterator);
        ElementContentIterator iteratory = default(ElementContentIterator);
        ElementContentIterator iteratorz = default(ElementContentIterator);
        XmlQueryNodeSequence sequencea = default(XmlQueryNodeSequence);
        ElementContentIterator iteratorb = default(ElementContentIterator);
        ElementContentIterator iteratorc = default(ElementContentIterator);
        ElementContentIterator iteratord = default(ElementContentIterator);
        ElementContentIterator iteratore = default(ElementContentIterator);
        XmlQueryNodeSequence sequencec = default(XmlQueryNodeSequence);
        ElementContentIterator iteratorf = default(ElementContentIterator);
        ElementContentIterator iteratorg = default(ElementContentIterator);
        ElementContentIterator iteratorh = default(ElementContentIterator);
        ElementContentIterator iteratori = default(ElementContentIterator);
        ElementContentIterator iteratorj = default(ElementContentIterator);
        ElementContentIterator iteratork = default(ElementContentIterator);
        NodeKindContentIterator iteratorl = default(NodeKindContentIterator);
        NodeKindContentIterator iteratorm = default(NodeKindContentIterator);
        ElementContentIterator iterator0 = default(ElementContentIterator);
        ElementContentIterator iterator1 = default(ElementContentIterator);
        ElementContentIterator iterator2 = default(ElementContentIterator);
        ElementContentIterator iterator3 = default(ElementContentIterator);
        NodeKindContentIterator iterator4 = default(NodeKindContentIterator);
        ElementContentIterator iterator5 = default(ElementContentIterator);
        ElementContentIterator iterator6 = default(ElementContentIterator);
        ElementContentIterator iterator7 = default(ElementContentIterator);
        ElementContentIterator iterator8 = default(ElementContentIterator);
        NodeKindContentIterator iterator9 = default(NodeKindContentIterator);
        // Every write goes to the runtime's single output writer, so the HTML comes out in exactly
        // the order of the calls below.
        XmlQueryOutput output = runtime.Output;
        // Rows, cells and labels below are written with unchecked calls. Each start must therefore
        // be matched by its end in exactly the order shown; dropping or reordering one leaves the
        // writer with an unbalanced tree.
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
        // The newline and indentation inside this literal are written into the label as they
        // stand. The first three labels of this table carry that whitespace and the last two do
        // not.
        output.WriteStringUnchecked("\n            Origem da Mercadoria\n          ");
        output.WriteEndElementUnchecked("label");
        // The span opened here stays open across the node walk and the helper call, and the
        // checked WriteEndElement after them closes it.
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Starting from a null local, CreateOrReuse yields an empty sequence, so each call of this
        // method collects its origin nodes from scratch.
        sequencea = XmlQueryNodeSequence.CreateOrReuse(sequencea);
        // This collects every matching node from every level before WriteOrigin runs. WriteOrigin therefore sees all
        // matches as one sequence, not one call per match.
        iteratorw.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        // Example: if the context has two 163 children and each leads through 164 and 190 to one
        // 166 element, the sequence ends up with both nodes, in the order the nested loops reach
        // them.
        while (iteratorw.MoveNext()) {
            iteratorx.Create(iteratorw.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorx.MoveNext()) {
                iteratory.Create(iteratorx.Current, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iteratory.MoveNext()) {
                    iteratorz.Create(iteratory.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (iteratorz.MoveNext()) {
                        // AddClone stores a copy of the navigator. Storing iteratorz.Current
                        // itself would be unreliable, because the iterator moves it on the next
                        // MoveNext.
                        sequencea.AddClone(iteratorz.Current);
                    }
                }
            }
        }
        // WriteOrigin is called even when the sequence is empty, so it must accept zero nodes.
        WriteOrigin(runtime, sequencea);
        // The checked end call closes the span whether or not WriteOrigin wrote any content into
        // it.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n            Tributação do ICMS\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // This is a separate sequence from the origin cell's, so the nodes passed to WriteTaxSituation never
        // include the nodes gathered for WriteOrigin.
        sequencec = XmlQueryNodeSequence.CreateOrReuse(sequencec);
        iteratorb.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratorb.MoveNext()) {
            iteratorc.Create(iteratorb.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorc.MoveNext()) {
                iteratord.Create(iteratorc.Current, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iteratord.MoveNext()) {
                    iteratore.Create(iteratord.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                    while (iteratore.MoveNext()) {
                        sequencec.AddClone(iteratore.Current);
                    }
                }
            }
        }
        // As with the origin cell, this helper is called with an empty sequence when no 167
        // element is found, and the span around it is still closed below.
        WriteTaxSituation(runtime, sequencec);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("\n            Valor da BC do ICMS ST\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Each matched element writes one formatted number straight into the span. Two matches
        // along the path produce two numbers run together, and no match leaves the span empty.
        iteratorf.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratorf.MoveNext()) {
            iteratorg.Create(iteratorf.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorg.MoveNext()) {
                iteratorh.Create(iteratorg.Current, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iteratorh.MoveNext()) {
                    iteratori.Create(iteratorh.Current, runtime.GetAtomizedName(183), runtime.GetAtomizedName(1));
                    while (iteratori.MoveNext()) {
                        iteratorl.Create(iteratori.Current, XPathNodeType.Text);
                        // DecimalFormat119 supplies the format argument for this cell. Each numeric cell uses
                        // its own helper (DecimalFormat119, DecimalFormat120, DecimalFormat121, DecimalFormat122), so changing one cell's format does
                        // not affect the others.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(iteratorl.MoveNext() ? iteratorl.Current.Value : ""), DecimalFormat119(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // The second row repeats the col-3 class and the same label and span layout for the
        // remaining three values.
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
        output.WriteStringUnchecked("\n            Valor do ICMS ST retido na UF remetente\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        iteratorj.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratorj.MoveNext()) {
            iteratork.Create(iteratorj.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratork.MoveNext()) {
                // iteratorw and iteratorx are reused here. The origin walk that used them has
                // already finished, so rebinding them with Create loses no position.
                iteratorw.Create(iteratork.Current, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iteratorw.MoveNext()) {
                    iteratorx.Create(iteratorw.Current, runtime.GetAtomizedName(184), runtime.GetAtomizedName(1));
                    while (iteratorx.MoveNext()) {
                        iteratorm.Create(iteratorx.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(iteratorm.MoveNext() ? iteratorm.Current.Value : ""), DecimalFormat120(runtime)));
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
        // These two labels have no surrounding whitespace, unlike the earlier ones, so the emitted
        // label text differs in spacing.
        output.WriteStringUnchecked("Valor da BC do ICMS ST da UF destino");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Each of these numeric cells walks the full path again from the context. The values are
        // not shared between cells, so one cell can have a match while another has none.
        iterator0.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iterator0.MoveNext()) {
            iterator1.Create(iterator0.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iterator1.MoveNext()) {
                iterator2.Create(iterator1.Current, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iterator2.MoveNext()) {
                    iterator3.Create(iterator2.Current, runtime.GetAtomizedName(191), runtime.GetAtomizedName(1));
                    while (iterator3.MoveNext()) {
                        iterator4.Create(iterator3.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(iterator4.MoveNext() ? iterator4.Current.Value : ""), DecimalFormat121(runtime)));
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
        output.WriteStringUnchecked("Valor do ICMS ST da UF destino");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        iterator5.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iterator5.MoveNext()) {
            iterator6.Create(iterator5.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iterator6.MoveNext()) {
                iterator7.Create(iterator6.Current, runtime.GetAtomizedName(190), runtime.GetAtomizedName(1));
                while (iterator7.MoveNext()) {
                    iterator8.Create(iterator7.Current, runtime.GetAtomizedName(192), runtime.GetAtomizedName(1));
                    while (iterator8.MoveNext()) {
                        iterator9.Create(iterator8.Current, XPathNodeType.Text);
                        // Like the other numeric cells, this cell formats NaN when the matched
                        // element has no text child, and it concatenates several matches.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(iterator9.MoveNext() ? iterator9.Current.Value : ""), DecimalFormat122(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // The checked end call closes the table opened at the start, after both rows are closed.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// This is the same table shape as ICMSST, but read under atomized name 193 instead of 190. The
    /// second cell shows the situation code only when it equals 101, and the second row shows two
    /// numeric values.
    /// </summary>
    private static void ICMSSN101(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // Several of these iterators serve more than one cell. iteratorw and iteratorx are rebound
        // for the credit rate cell, and iteratory, iteratorz, iteratora and iteratorb are rebound
        // for the credit value cell.
        ElementContentIterator iteratorw = default(ElementContentIterator);
        ElementContentIterator iteratorx = default(ElementContentIterator);
        ElementContentIterator iteratory = default(ElementContentIterator);
        ElementContentIterator iteratorz = default(ElementContentIterator);
        XmlQueryNodeSequence sequencea = default(XmlQueryNodeSequence);
        ElementContentIterator iteratora = default(ElementContentIterator);
        ElementContentIterator iteratorb = default(ElementContentIterator);
        ElementContentIterator iteratorc = default(ElementContentIterator);
        ElementContentIterator iteratord = default(ElementContentIterator);
        ElementContentIterator iteratorf = default(ElementContentIterator);
        ElementContentIterator iteratorg = default(ElementContentIterator);
        NodeKindContentIterator iteratorh = default(NodeKindContentIterator);
        NodeKindContentIterator iteratori = default(NodeKindContentIterator);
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
        output.WriteStringUnchecked("Origem da Mercadoria");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        sequencea = XmlQueryNodeSequence.CreateOrReuse(sequencea);
        // The origin cell reuses the origin rendering from ICMSST through WriteOrigin. Only the middle step of
        // the path changes.
        iteratorw.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratorw.MoveNext()) {
            iteratorx.Create(iteratorw.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorx.MoveNext()) {
                iteratory.Create(iteratorx.Current, runtime.GetAtomizedName(193), runtime.GetAtomizedName(1));
                while (iteratory.MoveNext()) {
                    iteratorz.Create(iteratory.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (iteratorz.MoveNext()) {
                        sequencea.AddClone(iteratorz.Current);
                    }
                }
            }
        }
        WriteOrigin(runtime, sequencea);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Código de Situação da Operação - Simples Nacional");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // found101 lets the search stop at the first matching code element, instead of visiting
        // every element the path could reach.
        bool found101 = false;
        iteratora.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        // All three outer loops test the flag, and the innermost loop leaves by break. Example:
        // with two 193 elements whose first code is "101", the second 193 element is never
        // visited.
        while (!found101 && iteratora.MoveNext()) {
            iteratorb.Create(iteratora.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (!found101 && iteratorb.MoveNext()) {
                iteratorc.Create(iteratorb.Current, runtime.GetAtomizedName(193), runtime.GetAtomizedName(1));
                while (!found101 && iteratorc.MoveNext()) {
                    iteratord.Create(iteratorc.Current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
                    while (iteratord.MoveNext()) {
                        // The comparison is exact and ordinal on the element's string value. "101"
                        // matches, but " 101", "101 " or "0101" do not.
                        if (string.Equals(iteratord.Current.Value, "101")) {
                            found101 = true;
                            break;
                        }
                    }
                }
            }
        }
        // Only code 101 produces text. Any other code, or no code element at all, leaves the span
        // empty.
        if (found101) {
            // This is the same content start that the checked calls make themselves, so the
            // writer leaves the attribute state here and WriteEndElement below closes the span
            // once. With no match, WriteEndElement starts the empty content itself.
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n              101- Tributada pelo Simples Nacional com permissão de crédito\n            ");
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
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
        output.WriteStringUnchecked("Alíquota aplicável de cálculo do crédito ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // iteratorw and iteratorx are rebound here after the origin walk has finished. Their
        // earlier positions are discarded by Create.
        iteratorf.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratorf.MoveNext()) {
            iteratorg.Create(iteratorf.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorg.MoveNext()) {
                iteratorw.Create(iteratorg.Current, runtime.GetAtomizedName(193), runtime.GetAtomizedName(1));
                while (iteratorw.MoveNext()) {
                    iteratorx.Create(iteratorw.Current, runtime.GetAtomizedName(195), runtime.GetAtomizedName(1));
                    while (iteratorx.MoveNext()) {
                        iteratorh.Create(iteratorx.Current, XPathNodeType.Text);
                        // A missing text node is formatted from NaN, as in ICMSST. Several matches are
                        // written back to back without a separator.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(iteratorh.MoveNext() ? iteratorh.Current.Value : ""), DecimalFormat123(runtime)));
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
        output.WriteStringUnchecked("Valor de crédito do ICMS");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // iteratora and iteratorb may have been left partway through a walk when the code search
        // stopped early. Create rebinds them from this cell's own path, so that leftover position
        // has no effect here.
        iteratory.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratory.MoveNext()) {
            iteratorz.Create(iteratory.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorz.MoveNext()) {
                iteratora.Create(iteratorz.Current, runtime.GetAtomizedName(193), runtime.GetAtomizedName(1));
                while (iteratora.MoveNext()) {
                    iteratorb.Create(iteratora.Current, runtime.GetAtomizedName(196), runtime.GetAtomizedName(1));
                    while (iteratorb.MoveNext()) {
                        iteratori.Create(iteratorb.Current, XPathNodeType.Text);
                        // The credit value uses DecimalFormat124. Each match is formatted
                        // separately, and an element without text gives NaN.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(iteratori.MoveNext() ? iteratori.Current.Value : ""), DecimalFormat124(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // The table ends after two rows of two cells each, although both rows carry the col-3
        // class.
        output.WriteEndElement();
    }
    
    /// <summary>
    /// Writes a one-row table whose path branches on atomized name 197, with an origin cell through
    /// WriteOrigin and a situation code cell. All matched 194 code elements are collected first,
    /// and then each of the codes 102, 103, 300 and 400 is searched for separately. Several
    /// captions can therefore appear in one span, always in the order 102, 103, 300, 400, whatever
    /// their order in the document. With no matching code, the span is left empty.
    /// </summary>
    private static void ICMSSN102(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        ElementContentIterator iteratorw = default(ElementContentIterator);
        ElementContentIterator iteratorx = default(ElementContentIterator);
        ElementContentIterator iteratory = default(ElementContentIterator);
        ElementContentIterator iteratorz = default(ElementContentIterator);
        // Two separate sequences are kept: one holds origin nodes for WriteOrigin and the other
        // holds code elements for the caption checks below.
        XmlQueryNodeSequence sequencea = default(XmlQueryNodeSequence);
        XmlQueryNodeSequence sequencec = default(XmlQueryNodeSequence);
        ElementContentIterator iteratora = default(ElementContentIterator);
        ElementContentIterator iteratorb = default(ElementContentIterator);
        ElementContentIterator iteratorc = default(ElementContentIterator);
        ElementContentIterator iteratord = default(ElementContentIterator);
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
        output.WriteStringUnchecked("Origem da Mercadoria");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        sequencea = XmlQueryNodeSequence.CreateOrReuse(sequencea);
        iteratorw.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratorw.MoveNext()) {
            iteratorx.Create(iteratorw.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorx.MoveNext()) {
                iteratory.Create(iteratorx.Current, runtime.GetAtomizedName(197), runtime.GetAtomizedName(1));
                while (iteratory.MoveNext()) {
                    iteratorz.Create(iteratory.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (iteratorz.MoveNext()) {
                        sequencea.AddClone(iteratorz.Current);
                    }
                }
            }
        }
        WriteOrigin(runtime, sequencea);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Código de Situação da Operação - Simples Nacional");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // CreateOrReuse on the null local gives an empty sequence, so only this call's code
        // elements are tested.
        sequencec = XmlQueryNodeSequence.CreateOrReuse(sequencec);
        // The path matches the origin cell's except for the last step, 194, which is also the code
        // element that ICMSSN101 tests for 101.
        iteratora.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (iteratora.MoveNext()) {
            iteratorb.Create(iteratora.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (iteratorb.MoveNext()) {
                iteratorc.Create(iteratorb.Current, runtime.GetAtomizedName(197), runtime.GetAtomizedName(1));
                while (iteratorc.MoveNext()) {
                    iteratord.Create(iteratorc.Current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
                    while (iteratord.MoveNext()) {
                        // Each code element is cloned into the sequence, so the scans below can
                        // read it by index after the iterators have moved on.
                        sequencec.AddClone(iteratord.Current);
                    }
                }
            }
        }
        // z0 stops at the first index whose value equals "102" exactly, or at Count if none does.
        // Example: values ["400", "102"] end with z0 = 1, which is less than 2, so the 102 caption
        // is written.
        int z0 = 0;
        while (z0 < sequencec.Count && !string.Equals(sequencec[z0].Value, "102")) {
            z0++;
        }
        if (z0 < sequencec.Count) {
            // The checked WriteString starts the span's content itself after the class attribute,
            // so no explicit content start is needed before it.
            output.WriteString("\n              102 - Tributada pelo Simples Nacional sem permissão de crédito\n            ");
        }
        // Each scan starts again at index 0 and stops at its first hit, so a code that appears
        // twice still writes its caption only once.
        int z1 = 0;
        while (z1 < sequencec.Count && !string.Equals(sequencec[z1].Value, "103")) {
            z1++;
        }
        if (z1 < sequencec.Count) {
            output.WriteString("\n              103 - Isenção do ICMS no Simples Nacional para faixa de receita bruta\n            ");
        }
        // With ["400", "102"], this scan runs to 2 without a hit and nothing is written for 300.
        // Code 103 is likewise not written for that input.
        int z2 = 0;
        while (z2 < sequencec.Count && !string.Equals(sequencec[z2].Value, "300")) {
            z2++;
        }
        if (z2 < sequencec.Count) {
            output.WriteString("\n              300 - Imune\n            ");
        }
        // With ["400", "102"], z3 stops at 0, so the 400 caption is written after the 102 caption.
        int z3 = 0;
        while (z3 < sequencec.Count && !string.Equals(sequencec[z3].Value, "400")) {
            z3++;
        }
        if (z3 < sequencec.Count) {
            output.WriteString("\n              400 - Não tributada pelo Simples Nacional\n            ");
        }
        // The checked end call closes the span whether zero, one or several captions were written
        // into it.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // This table has only this single row, with two cells.
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElement();
    }
}
