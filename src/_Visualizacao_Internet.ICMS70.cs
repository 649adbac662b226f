/*
 * Renders one item's ICMS block as an HTML table, writing straight into the runtime's shared
 * XmlQueryOutput at whatever position the caller has reached. Each cell walks child elements down
 * from the context again from scratch. Code-style fields and money amounts are gathered into node
 * sequences and handed to separate writer methods (WriteOrigin, WriteTaxSituation, WriteBaseMode,
 * WriteStBaseMode, WriteAmount). Percentages and rates are formatted inline with
 * FormatNumberStatic and a per-field decimal format. Element starts and ends must stay balanced in
 * strict order, and a checked start must be paired with a checked end.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class _Visualizacao_Internet {
            /// <summary>
            /// Writes the ICMS table for one invoice item as five rows of three cells each. Every
            /// value is read relative to the context through four levels of child elements. Those
            /// names are held as atomized-name indices 163, 164 and 185, then one index per field,
            /// all in the namespace at index 1. If any level is missing, that cell keeps its label
            /// and gets no value; nothing throws.
            /// </summary>
            private static void ICMS70(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
                // Each seq variable holds the nodes for one formatter call. Each content_it
                // variable is a value-type iterator that the nested loops below recreate with
                // Create, so declaring them as default costs nothing.
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                // Every cell has its own set of four element iterators, plus one text iterator for
                // inline numeric cells. No iterator state is carried from one cell's walk into the
                // next.
                System.Xml.Xsl.Runtime.ElementContentIterator content_it = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_0 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq_0 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_5 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_6 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq_1 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_7 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_8 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_9 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_10 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_11 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_12 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_13 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_14 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                // The NodeKindContentIterator variables read only the text children of a matched
                // field element. They appear only in cells that format a number inline.
                System.Xml.Xsl.Runtime.NodeKindContentIterator content_it_15 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_16 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_17 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_18 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_19 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.NodeKindContentIterator content_it_20 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_21 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_22 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_23 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_24 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.NodeKindContentIterator content_it_25 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq_2 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_26 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_27 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_28 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_29 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq_3 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_30 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_31 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_32 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_33 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_34 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_35 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_36 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_37 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.NodeKindContentIterator content_it_38 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_39 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_40 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_41 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_42 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.NodeKindContentIterator content_it_43 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq_4 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_44 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_45 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_46 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_47 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_48 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_49 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_50 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_51 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.NodeKindContentIterator content_it_52 = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
                System.Xml.Xsl.Runtime.XmlQueryNodeSequence seq_5 = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_53 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_54 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_55 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                System.Xml.Xsl.Runtime.ElementContentIterator content_it_56 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
                // All writes go through this one runtime output, so the table lands inside
                // whatever element the caller currently has open.
                System.Xml.Xsl.Runtime.XmlQueryOutput output0 = runtime.Output;
                // The table is started with the checked call, so it adapts to the caller's output
                // state. It is closed by the checked WriteEndElement at the very end of the
                // method.
                output0.WriteStartElementLocalName("table");
                // This ends the table's empty attribute list, so the unchecked row start that
                // follows is legal.
                output0.StartElementContentUnchecked();
                // Every one of the five rows carries the class "col-3".
                output0.WriteStartElementUnchecked("tr");
                // Unchecked attribute writes are valid only while the element is still in its
                // attribute section. They must therefore come straight after the unchecked start
                // of the tr and before any child.
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("col-3");
                output0.WriteEndAttributeUnchecked();
                // This td is opened with the checked WriteStartElementLocalName. That call leaves
                // the tr's attribute section itself, which is why no StartElementContentUnchecked
                // follows the class attribute. The cell must be closed with the checked
                // WriteEndElement, as happens after WriteOrigin.
                output0.WriteStartElementLocalName("td");
                output0.StartElementContentUnchecked();
                // The label's state is fully known here, so it is written with unchecked start,
                // text and end calls.
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Origem da Mercadoria");
                output0.WriteEndElementUnchecked("label");
                // Because seq starts as default (null), CreateOrReuse returns a fresh, empty
                // sequence here.
                seq = XmlQueryNodeSequence.CreateOrReuse(seq);
                // The outer level starts from the context node. If the context has no matching
                // child, none of the inner loops run and seq stays empty.
                content_it.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it.MoveNext()) {
                    // Create is called again for each outer match, which resets this iterator
                    // under the new parent. The counts multiply: two matches at this level, each
                    // with one path down to the field, add two nodes.
                    content_it_0.Create(content_it.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_0.MoveNext()) {
                        content_it_1.Create(content_it_0.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_1.MoveNext()) {
                            content_it_2.Create(content_it_1.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                            while (content_it_2.MoveNext()) {
                                // Current is the iterator's own navigator, which moves on the next
                                // MoveNext. A clone is stored so each entry keeps its own
                                // position.
                                seq.AddClone(content_it_2.Current);
                            }
                        }
                    }
                }
                // WriteOrigin receives the whole collected sequence, including when it is empty. It then
                // writes the value inside the td opened above, so it must run before the matching
                // WriteEndElement.
                WriteOrigin(runtime, seq);
                // This checked end closes the td opened with the checked start above. The output
                // tracks that element, so an unchecked end would not match.
                output0.WriteEndElement();
                // The next cell is again opened with the checked call, which is legal straight
                // after a checked end, while the tr is in content state.
                output0.WriteStartElementLocalName("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Tributação do ICMS");
                output0.WriteEndElementUnchecked("label");
                // Every code-style cell follows the same pattern: collect the matching nodes,
                // then hand them to a formatter method. Only the field index at
                // the last level changes.
                seq_0 = XmlQueryNodeSequence.CreateOrReuse(seq_0);
                // A new iterator chain starts from the context again. The three upper levels are
                // walked afresh for this cell, and nothing from the first cell's walk is reused.
                content_it_3.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_3.MoveNext()) {
                    content_it_4.Create(content_it_3.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_4.MoveNext()) {
                        content_it_5.Create(content_it_4.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_5.MoveNext()) {
                            content_it_6.Create(content_it_5.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                            while (content_it_6.MoveNext()) {
                                seq_0.AddClone(content_it_6.Current);
                            }
                        }
                    }
                }
                // WriteTaxSituation gets the nodes from the field at index 167 and writes the tax-code cell. It
                // is called even when no node matched.
                WriteTaxSituation(runtime, seq_0);
                // This closes the Tributação td. There is no span in this cell, so one checked end
                // is enough.
                output0.WriteEndElement();
                output0.WriteStartElementLocalName("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Modalidade");
                output0.WriteEndElementUnchecked("label");
                // seq_1 also starts null, so this call yields a new empty sequence for the
                // modality nodes.
                seq_1 = XmlQueryNodeSequence.CreateOrReuse(seq_1);
                content_it_7.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_7.MoveNext()) {
                    content_it_8.Create(content_it_7.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_8.MoveNext()) {
                        content_it_9.Create(content_it_8.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_9.MoveNext()) {
                            content_it_10.Create(content_it_9.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1));
                            while (content_it_10.MoveNext()) {
                                seq_1.AddClone(content_it_10.Current);
                            }
                        }
                    }
                }
                // WriteBaseMode formats the modality field at index 168. Its output goes into this td, with
                // no span.linha wrapper, unlike the numeric cells.
                WriteBaseMode(runtime, seq_1);
                // This closes the Modalidade td, which is the last cell of the first row.
                output0.WriteEndElement();
                // The first row is closed unchecked, matching its unchecked start, even though its
                // content state was entered through the checked td call.
                output0.WriteEndElementUnchecked("tr");
                output0.WriteStartElementUnchecked("tr");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("col-3");
                output0.WriteEndAttributeUnchecked();
                // Unlike the first row, this row's first td is started unchecked. The tr's
                // attribute section must be ended explicitly here, or the unchecked td would be
                // written into an open attribute list.
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Percentual Redução de BC do ICMS Normal");
                output0.WriteEndElementUnchecked("label");
                // The span is started with the checked call and gets class "linha". Nothing ends
                // its attribute list, so whichever comes first, a value via the checked
                // WriteString or the checked WriteEndElement when no value exists, handles the
                // transition.
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // No sequence is used here. Each matching element writes its formatted value
                // directly, one after another with no separator, so two matches yield two
                // formatted strings joined together.
                content_it_11.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_11.MoveNext()) {
                    content_it_12.Create(content_it_11.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_12.MoveNext()) {
                        content_it_13.Create(content_it_12.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_13.MoveNext()) {
                            // Index 177 is the reduction percentage of the normal base. Its value
                            // is formatted with DecimalFormat97.
                            content_it_14.Create(content_it_13.Current, runtime.GetAtomizedName(177), runtime.GetAtomizedName(1));
                            while (content_it_14.MoveNext()) {
                                // The text iterator is recreated for each matching field element
                                // and reads only its text children.
                                content_it_15.Create(content_it_14.Current, XPathNodeType.Text);
                                // Only the first text child is read. Text "12.50" becomes 12.5. An
                                // element with no text, or text such as "12,50", gives "" or an
                                // unparsable string, which XPath number conversion turns into NaN.
                                // NaN is then written using the NaN form of the chosen decimal
                                // format.
                                output0.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(content_it_15.MoveNext() ? content_it_15.Current.Value : ""), DecimalFormat97(runtime)));
                            }
                        }
                    }
                }
                // This checked end closes the span, matching its checked start. The td around it
                // is closed unchecked on the next line because it was started unchecked.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Base de Cálculo");
                output0.WriteEndElementUnchecked("label");
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                content_it_16.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_16.MoveNext()) {
                    content_it_17.Create(content_it_16.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_17.MoveNext()) {
                        content_it_18.Create(content_it_17.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_18.MoveNext()) {
                            // The walk is the same, but ends at field index 138. If that element
                            // is absent, the inner loop never runs and the span stays empty. If it
                            // is present but blank, the NaN form is written instead.
                            content_it_19.Create(content_it_18.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1));
                            while (content_it_19.MoveNext()) {
                                content_it_20.Create(content_it_19.Current, XPathNodeType.Text);
                                // The base uses DecimalFormat98; if the shown precision should match the other
                                // money cells, that must be checked in DecimalFormat98.
                                output0.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(content_it_20.MoveNext() ? content_it_20.Current.Value : ""), DecimalFormat98(runtime)));
                            }
                        }
                    }
                }
                // This closes the Base de Cálculo span, followed by its unchecked td.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Alíquota");
                output0.WriteEndElementUnchecked("label");
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // The Alíquota cell repeats the inline pattern with its own iterators,
                // content_it_21 to content_it_25.
                content_it_21.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_21.MoveNext()) {
                    content_it_22.Create(content_it_21.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_22.MoveNext()) {
                        content_it_23.Create(content_it_22.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_23.MoveNext()) {
                            // The rate field at index 169 is formatted with DecimalFormat99.
                            content_it_24.Create(content_it_23.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1));
                            while (content_it_24.MoveNext()) {
                                content_it_25.Create(content_it_24.Current, XPathNodeType.Text);
                                output0.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(content_it_25.MoveNext() ? content_it_25.Current.Value : ""), DecimalFormat99(runtime)));
                            }
                        }
                    }
                }
                // These close the span, then the td, then the second row, in reverse order of
                // opening.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteEndElementUnchecked("tr");
                output0.WriteStartElementUnchecked("tr");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("col-3");
                output0.WriteEndAttributeUnchecked();
                // As in the second row, the attribute list is closed explicitly because the
                // following td starts unchecked.
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Valor");
                output0.WriteEndElementUnchecked("label");
                // This amount cell keeps the span.linha wrapper. Unlike the first row's code-style
                // cells, WriteAmount's output lands inside the span.
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // seq_2 collects the amount nodes, and it is empty when any level is missing.
                seq_2 = XmlQueryNodeSequence.CreateOrReuse(seq_2);
                content_it_26.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_26.MoveNext()) {
                    content_it_27.Create(content_it_26.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_27.MoveNext()) {
                        content_it_28.Create(content_it_27.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_28.MoveNext()) {
                            content_it_29.Create(content_it_28.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1));
                            while (content_it_29.MoveNext()) {
                                seq_2.AddClone(content_it_29.Current);
                            }
                        }
                    }
                }
                // WriteAmount formats the amount at index 141. The same WriteAmount is used for the ST base (142)
                // and the ST amount (172). A change to WriteAmount changes all three cells together.
                WriteAmount(runtime, seq_2);
                // This closes the span around WriteAmount's output. The next line closes the Valor
                // td.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                // This td has no span and is started with the checked call. It is closed by the
                // checked WriteEndElement after WriteStBaseMode.
                output0.WriteStartElementLocalName("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                // Only this label uses no-break spaces (U+00A0) between its words, so a browser
                // will not wrap it inside the cell.
                output0.WriteStringUnchecked("Modalidade\u00A0de\u00A0Determinação\u00A0da\u00A0BC\u00A0do\u00A0ICMS\u00A0ST");
                output0.WriteEndElementUnchecked("label");
                // seq_3 collects the nodes for the ST modality field at index 175.
                seq_3 = XmlQueryNodeSequence.CreateOrReuse(seq_3);
                content_it_30.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_30.MoveNext()) {
                    content_it_31.Create(content_it_30.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_31.MoveNext()) {
                        content_it_32.Create(content_it_31.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_32.MoveNext()) {
                            content_it_33.Create(content_it_32.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                            while (content_it_33.MoveNext()) {
                                seq_3.AddClone(content_it_33.Current);
                            }
                        }
                    }
                }
                // WriteStBaseMode renders the ST base-determination modality. The node collection works the
                // same way as the other code-style cells.
                WriteStBaseMode(runtime, seq_3);
                // This checked end closes the ST modality td and leaves the tr in content state.
                // That is why the next td can be started unchecked.
                output0.WriteEndElement();
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Percentual da Redução de BC do ICMS ST");
                output0.WriteEndElementUnchecked("label");
                // This span holds the ST reduction value, or nothing when the field element is
                // absent.
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                content_it_34.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_34.MoveNext()) {
                    content_it_35.Create(content_it_34.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_35.MoveNext()) {
                        content_it_36.Create(content_it_35.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_36.MoveNext()) {
                            // Field index 173 is read under the same three upper levels as every
                            // other cell.
                            content_it_37.Create(content_it_36.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                            while (content_it_37.MoveNext()) {
                                content_it_38.Create(content_it_37.Current, XPathNodeType.Text);
                                // The ST base reduction at index 173 is formatted with DecimalFormat100.
                                output0.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(content_it_38.MoveNext() ? content_it_38.Current.Value : ""), DecimalFormat100(runtime)));
                            }
                        }
                    }
                }
                // These close the span, then the td, then the third row.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteEndElementUnchecked("tr");
                // The fourth row follows the same unchecked-start pattern as rows two and three.
                output0.WriteStartElementUnchecked("tr");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("col-3");
                output0.WriteEndAttributeUnchecked();
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Percentual da MVA do ICMS ST");
                output0.WriteEndElementUnchecked("label");
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // The MVA cell repeats the inline pattern with its own iterators, content_it_39 to
                // content_it_43.
                content_it_39.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_39.MoveNext()) {
                    content_it_40.Create(content_it_39.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_40.MoveNext()) {
                        content_it_41.Create(content_it_40.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_41.MoveNext()) {
                            content_it_42.Create(content_it_41.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                            while (content_it_42.MoveNext()) {
                                content_it_43.Create(content_it_42.Current, XPathNodeType.Text);
                                // The added-margin percentage at index 174 is formatted with DecimalFormat101.
                                output0.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(content_it_43.MoveNext() ? content_it_43.Current.Value : ""), DecimalFormat101(runtime)));
                            }
                        }
                    }
                }
                // This closes the MVA span, and then its td unchecked.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Valor da BC do ICMS ST");
                output0.WriteEndElementUnchecked("label");
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // seq_4 collects the ST base nodes for WriteAmount.
                seq_4 = XmlQueryNodeSequence.CreateOrReuse(seq_4);
                content_it_44.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_44.MoveNext()) {
                    content_it_45.Create(content_it_44.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_45.MoveNext()) {
                        content_it_46.Create(content_it_45.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_46.MoveNext()) {
                            // Field index 142 is the last level here. Each match is cloned into
                            // seq_4 in the order the walk finds it.
                            content_it_47.Create(content_it_46.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                            while (content_it_47.MoveNext()) {
                                seq_4.AddClone(content_it_47.Current);
                            }
                        }
                    }
                }
                // The ST base goes through WriteAmount, like the other amounts. Only percentages and rates
                // use the picture-based direct formatting.
                WriteAmount(runtime, seq_4);
                // This closes the span around the ST base amount, then its td.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Alíquota do Imposto do ICMS ST");
                output0.WriteEndElementUnchecked("label");
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // The ST rate cell repeats the inline pattern with content_it_48 to content_it_52.
                content_it_48.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_48.MoveNext()) {
                    content_it_49.Create(content_it_48.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_49.MoveNext()) {
                        content_it_50.Create(content_it_49.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_50.MoveNext()) {
                            content_it_51.Create(content_it_50.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                            while (content_it_51.MoveNext()) {
                                content_it_52.Create(content_it_51.Current, XPathNodeType.Text);
                                // The ST rate at index 171 is formatted with DecimalFormat102.
                                output0.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(content_it_52.MoveNext() ? content_it_52.Current.Value : ""), DecimalFormat102(runtime)));
                            }
                        }
                    }
                }
                // These close the span, then the td, then the fourth row.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                output0.WriteEndElementUnchecked("tr");
                // The fifth row holds one value cell and two empty cells.
                output0.WriteStartElementUnchecked("tr");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("col-3");
                output0.WriteEndAttributeUnchecked();
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteStartElementUnchecked("label");
                output0.StartElementContentUnchecked();
                output0.WriteStringUnchecked("Valor do ICMS ST");
                output0.WriteEndElementUnchecked("label");
                output0.WriteStartElementLocalName("span");
                output0.WriteStartAttributeUnchecked("class");
                output0.WriteStringUnchecked("linha");
                output0.WriteEndAttributeUnchecked();
                // seq_5 collects the ST amount nodes at field index 172.
                seq_5 = XmlQueryNodeSequence.CreateOrReuse(seq_5);
                content_it_53.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (content_it_53.MoveNext()) {
                    content_it_54.Create(content_it_53.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (content_it_54.MoveNext()) {
                        content_it_55.Create(content_it_54.Current, runtime.GetAtomizedName(185), runtime.GetAtomizedName(1));
                        while (content_it_55.MoveNext()) {
                            content_it_56.Create(content_it_55.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                            while (content_it_56.MoveNext()) {
                                seq_5.AddClone(content_it_56.Current);
                            }
                        }
                    }
                }
                // The ST amount is formatted by WriteAmount too, so its output stays consistent with the
                // Valor and ST base cells.
                WriteAmount(runtime, seq_5);
                // This closes the span around the ST amount, then its td.
                output0.WriteEndElement();
                output0.WriteEndElementUnchecked("td");
                // Two empty td cells pad the last row to three cells. Removing them would make it
                // shorter than the "col-3" rows above.
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteEndElementUnchecked("td");
                output0.WriteStartElementUnchecked("td");
                output0.StartElementContentUnchecked();
                output0.WriteEndElementUnchecked("td");
                // This closes the fifth row, opened unchecked.
                output0.WriteEndElementUnchecked("tr");
                // This checked end closes the table opened with the checked start at the top of
                // the method. Every element opened inside it has already been closed.
                output0.WriteEndElement();
            }
}
