    /*
     * Renders one tax block as a table of labelled cells, reading each value from the input XML by
     * walking the same four-step child-element path down from the given navigator and varying only
     * the last step. Rows hold three cells, each a fixed label followed by the value. Plain
     * numbers are formatted in place with a decimal format chosen per field; code fields and
     * amounts are instead gathered into node sequences and handed to helper methods. The helpers
     * write into the same runtime output as this method, so the order of calls is the order of the
     * markup. Every element that is opened must be closed before the next cell starts.
     */
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    
    
    public static partial class _Visualizacao_Internet {
        
        /// <summary>
        /// The navigator is the context node that every path walk starts from, and the whole block
        /// is re-walked for each field. Nothing is returned: all markup goes to runtime.Output. If
        /// a path matches nothing, the label is still written and the value part is left empty, or,
        /// for most helper-driven fields, the helper receives an empty sequence.
        /// </summary>
        private static void ICMS10(XmlQueryRuntime runtime, XPathNavigator navigator) {
            // The helpers called below write through runtime.Output as well, so their markup lands
            // exactly where the call sits in this sequence of writes.
            XmlQueryOutput output = runtime.Output;
            // This table stays open for the whole method and is closed by the final
            // WriteEndElement at the very end.
            output.WriteStartElementLocalName("table");
            output.StartElementContentUnchecked();
            // The first row holds the three code fields (origin, tax situation and normal base
            // mode), all rendered by helpers rather than by number formatting.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            // In this method, each element opened with WriteStartElementLocalName is closed by the
            // plain WriteEndElement, and each element opened with an Unchecked call is closed by
            // name with WriteEndElementUnchecked; keep the two forms paired when moving cells.
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            // The label text is fixed, and the value follows it directly inside the same cell,
            // with no span around it for the helper-driven code fields.
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Origem da Mercadoria");
            output.WriteEndElementUnchecked("label");
            XmlQueryNodeSequence originNodes = default(XmlQueryNodeSequence);
            // originNodes is still null at this point, so CreateOrReuse produces a new empty
            // sequence before any node is added.
            originNodes = XmlQueryNodeSequence.CreateOrReuse(originNodes);
            // There is one iterator per path step. Each is a struct that Create re-initialises for
            // every parent, so an inner iterator restarts under each match of the outer one.
            ElementContentIterator iterator_0 = default(ElementContentIterator);
            ElementContentIterator iterator_1 = default(ElementContentIterator);
            ElementContentIterator iterator_2 = default(ElementContentIterator);
            ElementContentIterator iterator_3 = default(ElementContentIterator);
            // Each step selects child elements by a local name and namespace taken from the
            // runtime's atomized-name table by index. The first three indices are the same in
            // every block of this method, so all fields share the first three path steps.
            iterator_0.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            // With the loops nested, every combination of matches is visited in document order.
            // For example, two middle-level elements that each hold one matching leaf add two
            // nodes to the sequence.
            while (iterator_0.MoveNext()) {
                iterator_1.Create(iterator_0.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_1.MoveNext()) {
                    iterator_2.Create(iterator_1.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_2.MoveNext()) {
                        iterator_3.Create(iterator_2.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                        while (iterator_3.MoveNext()) {
                            // The element node itself is collected, not its text, so WriteOrigin can look
                            // at the element and its attributes. After the loops, WriteOrigin runs exactly
                            // once, and it also runs when nothing matched, receiving an empty
                            // sequence.
                            originNodes.AddClone(iterator_3.Current);
                        }
                    }
                }
            }
            // Origin is shown by WriteOrigin and tax situation by WriteTaxSituation, not by number formatting, because
            // these fields are codes rather than amounts.
            WriteOrigin(runtime, originNodes);
            // This closes the origin cell opened above, including whatever WriteOrigin wrote after
            // the label.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Tributação do ICMS");
            output.WriteEndElementUnchecked("label");
            // The tax-situation path differs from the origin path only in its last step. It gets
            // its own sequence so the two helpers never see each other's nodes.
            XmlQueryNodeSequence taxNodes = default(XmlQueryNodeSequence);
            taxNodes = XmlQueryNodeSequence.CreateOrReuse(taxNodes);
            ElementContentIterator iterator_5 = default(ElementContentIterator);
            ElementContentIterator iterator_6 = default(ElementContentIterator);
            ElementContentIterator iterator_7 = default(ElementContentIterator);
            ElementContentIterator iterator_8 = default(ElementContentIterator);
            // The whole path is walked again from the navigator rather than reusing the origin
            // loops, so each field costs a full walk of the shared first three steps.
            iterator_5.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_5.MoveNext()) {
                iterator_6.Create(iterator_5.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_6.MoveNext()) {
                    iterator_7.Create(iterator_6.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_7.MoveNext()) {
                        iterator_8.Create(iterator_7.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                        while (iterator_8.MoveNext()) {
                            taxNodes.AddClone(iterator_8.Current);
                        }
                    }
                }
            }
            // WriteTaxSituation receives every tax-situation element that the path found, in document order.
            WriteTaxSituation(runtime, taxNodes);
            // This closes the tax-situation cell, so the base-mode cell starts as a sibling within
            // the same row.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Modalidade Definição da BC ICMS NORMAL");
            output.WriteEndElementUnchecked("label");
            // This sequence is created once, before its loops, like originNodes and taxNodes, so
            // WriteBaseMode gets a single sequence holding every match.
            XmlQueryNodeSequence modeNodes = default(XmlQueryNodeSequence);
            modeNodes = XmlQueryNodeSequence.CreateOrReuse(modeNodes);
            ElementContentIterator iterator_10 = default(ElementContentIterator);
            ElementContentIterator iterator_11 = default(ElementContentIterator);
            ElementContentIterator iterator_12 = default(ElementContentIterator);
            ElementContentIterator iterator_13 = default(ElementContentIterator);
            iterator_10.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_10.MoveNext()) {
                iterator_11.Create(iterator_10.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_11.MoveNext()) {
                    iterator_12.Create(iterator_11.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_12.MoveNext()) {
                        iterator_13.Create(iterator_12.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1));
                        while (iterator_13.MoveNext()) {
                            modeNodes.AddClone(iterator_13.Current);
                        }
                    }
                }
            }
            // WriteBaseMode handles the normal base mode. The substitution base mode is not handled the same
            // way: it goes through WriteStBaseMode per element, further down.
            WriteBaseMode(runtime, modeNodes);
            output.WriteEndElement();
            // Closes the first row after its third cell; the next row must not start until this
            // end is written.
            output.WriteEndElementUnchecked("tr");
            // The second row holds the normal calculation base, rate and amount. From this row on,
            // each row opens its content explicitly before its first cell.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Base de Cálculo do ICMS Normal");
            output.WriteEndElementUnchecked("label");
            // The span with class linha wraps the value. Every formatted number produced by the
            // loop below goes into this one span.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // These iterators are separate from those of earlier blocks, but they walk the same
            // first three steps.
            ElementContentIterator iterator_15 = default(ElementContentIterator);
            ElementContentIterator iterator_16 = default(ElementContentIterator);
            ElementContentIterator iterator_17 = default(ElementContentIterator);
            ElementContentIterator iterator_18 = default(ElementContentIterator);
            // This text iterator reads the text children of each matched element, not the element
            // itself.
            NodeKindContentIterator textIterator_0 = default(NodeKindContentIterator);
            iterator_15.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_15.MoveNext()) {
                iterator_16.Create(iterator_15.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_16.MoveNext()) {
                    iterator_17.Create(iterator_16.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_17.MoveNext()) {
                        iterator_18.Create(iterator_17.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1));
                        while (iterator_18.MoveNext()) {
                            // Create is called for every matched element, so the text iterator
                            // always starts at that element's first text child.
                            textIterator_0.Create(iterator_18.Current, XPathNodeType.Text);
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!textIterator_0.MoveNext() ? "" : textIterator_0.Current.Value), DecimalFormat83(runtime)));
                        }
                    }
                }
            }
            // Closes the span. The td around it is closed by name on the next line because it was
            // opened with the Unchecked form.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Alíquota do ICMS Normal");
            output.WriteEndElementUnchecked("label");
            // The rate cell has the same label-then-span layout as the base cell, and only the
            // last path step and the decimal format differ.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            ElementContentIterator iterator_21 = default(ElementContentIterator);
            ElementContentIterator iterator_22 = default(ElementContentIterator);
            ElementContentIterator iterator_23 = default(ElementContentIterator);
            ElementContentIterator iterator_24 = default(ElementContentIterator);
            NodeKindContentIterator textIterator_1 = default(NodeKindContentIterator);
            iterator_21.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_21.MoveNext()) {
                iterator_22.Create(iterator_21.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_22.MoveNext()) {
                    iterator_23.Create(iterator_22.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_23.MoveNext()) {
                        iterator_24.Create(iterator_23.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1));
                        while (iterator_24.MoveNext()) {
                            // Same pattern as the base: a fresh text iterator per matched element,
                            // of which only the first text child is used.
                            textIterator_1.Create(iterator_24.Current, XPathNodeType.Text);
                            // Rates are formatted with DecimalFormat84, a different decimal format from the
                            // bases, so the two can show different precision.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!textIterator_1.MoveNext() ? "" : textIterator_1.Current.Value), DecimalFormat84(runtime)));
                        }
                    }
                }
            }
            // Closes the rate span; the amount cell that follows is the last of this row.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Valor do ICMS Normal");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // Unlike the inline numbers, the amount elements themselves are collected so
            // WriteAmount can render them.
            XmlQueryNodeSequence normalValueNodes = default(XmlQueryNodeSequence);
            normalValueNodes = XmlQueryNodeSequence.CreateOrReuse(normalValueNodes);
            ElementContentIterator iterator_27 = default(ElementContentIterator);
            ElementContentIterator iterator_28 = default(ElementContentIterator);
            ElementContentIterator iterator_29 = default(ElementContentIterator);
            ElementContentIterator iterator_30 = default(ElementContentIterator);
            // The path walk is identical to the other blocks apart from the final step chosen
            // inside the innermost loop.
            iterator_27.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_27.MoveNext()) {
                iterator_28.Create(iterator_27.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_28.MoveNext()) {
                    iterator_29.Create(iterator_28.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_29.MoveNext()) {
                        // The normal amount is not formatted inline. It is handed to WriteAmount, which
                        // also shows the substitution amount, so both amounts are rendered the
                        // same way.
                        iterator_30.Create(iterator_29.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1));
                        while (iterator_30.MoveNext()) {
                            normalValueNodes.AddClone(iterator_30.Current);
                        }
                    }
                }
            }
            // WriteAmount gets the whole collected sequence in one call. If several elements matched, how
            // they are combined is up to WriteAmount.
            WriteAmount(runtime, normalValueNodes);
            // Closes the span, which now contains whatever WriteAmount wrote; if nothing matched,
            // the span is empty unless WriteAmount writes something for an empty sequence.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // Ends the second row after its third cell.
            output.WriteEndElementUnchecked("tr");
            // The third row holds the substitution base, rate and amount, in the same order and
            // layout as the normal row above it.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Base de Cálculo do ICMS ST");
            output.WriteEndElementUnchecked("label");
            // Again, one span holds all formatted values from the loop that follows, written back
            // to back.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            ElementContentIterator iterator_33 = default(ElementContentIterator);
            ElementContentIterator iterator_34 = default(ElementContentIterator);
            ElementContentIterator iterator_35 = default(ElementContentIterator);
            ElementContentIterator iterator_36 = default(ElementContentIterator);
            NodeKindContentIterator textIterator_2 = default(NodeKindContentIterator);
            iterator_33.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_33.MoveNext()) {
                iterator_34.Create(iterator_33.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_34.MoveNext()) {
                    iterator_35.Create(iterator_34.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_35.MoveNext()) {
                        // Only the last path step differs from the normal-base block above; the
                        // first three steps are the same walk.
                        iterator_36.Create(iterator_35.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                        while (iterator_36.MoveNext()) {
                            textIterator_2.Create(iterator_36.Current, XPathNodeType.Text);
                            // Formatting uses DecimalFormat85, a separate format from DecimalFormat83 used for the normal
                            // base, even though both fields are calculation bases.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!textIterator_2.MoveNext() ? "" : textIterator_2.Current.Value), DecimalFormat85(runtime)));
                        }
                    }
                }
            }
            // Closes the substitution base span; its td is closed by name next.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Alíquota do ICMS ST");
            output.WriteEndElementUnchecked("label");
            // The substitution rate uses the same label-and-span layout as the normal rate cell.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            ElementContentIterator iterator_39 = default(ElementContentIterator);
            ElementContentIterator iterator_40 = default(ElementContentIterator);
            ElementContentIterator iterator_41 = default(ElementContentIterator);
            ElementContentIterator iterator_42 = default(ElementContentIterator);
            // This text iterator is declared once and re-created for each matched element inside
            // the loop.
            NodeKindContentIterator textIterator_3 = default(NodeKindContentIterator);
            iterator_39.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_39.MoveNext()) {
                iterator_40.Create(iterator_39.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_40.MoveNext()) {
                    iterator_41.Create(iterator_40.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_41.MoveNext()) {
                        iterator_42.Create(iterator_41.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                        while (iterator_42.MoveNext()) {
                            textIterator_3.Create(iterator_42.Current, XPathNodeType.Text);
                            // Formatted with DecimalFormat86. An empty or non-numeric value becomes NaN before
                            // formatting, just as for the other inline numbers.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!textIterator_3.MoveNext() ? "" : textIterator_3.Current.Value), DecimalFormat86(runtime)));
                        }
                    }
                }
            }
            // Closes the substitution rate span before the amount cell begins.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Valor do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // stValueNodes is kept apart from normalValueNodes, so the second WriteAmount call
            // sees only the substitution amounts.
            XmlQueryNodeSequence stValueNodes = default(XmlQueryNodeSequence);
            stValueNodes = XmlQueryNodeSequence.CreateOrReuse(stValueNodes);
            ElementContentIterator iterator_45 = default(ElementContentIterator);
            ElementContentIterator iterator_46 = default(ElementContentIterator);
            ElementContentIterator iterator_47 = default(ElementContentIterator);
            ElementContentIterator iterator_48 = default(ElementContentIterator);
            // Same four-step walk from the navigator; only the final step selects the substitution
            // amount element.
            iterator_45.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_45.MoveNext()) {
                iterator_46.Create(iterator_45.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_46.MoveNext()) {
                    iterator_47.Create(iterator_46.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_47.MoveNext()) {
                        iterator_48.Create(iterator_47.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                        while (iterator_48.MoveNext()) {
                            stValueNodes.AddClone(iterator_48.Current);
                        }
                    }
                }
            }
            // The same helper used for the normal amount runs here. Only the label and the
            // surrounding span differ, so both amounts are rendered by one routine.
            WriteAmount(runtime, stValueNodes);
            // Closes the span holding WriteAmount's output, then the cell and row are closed by
            // name.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // The fourth row holds the base reduction percentage, the added-value margin
            // percentage and the substitution base mode.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Percentual Redução de BC do ICMS ST");
            output.WriteEndElementUnchecked("label");
            // The reduction percentage follows the inline pattern: first text child only, one span
            // for all matches.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            ElementContentIterator iterator_51 = default(ElementContentIterator);
            ElementContentIterator iterator_52 = default(ElementContentIterator);
            ElementContentIterator iterator_53 = default(ElementContentIterator);
            ElementContentIterator iterator_54 = default(ElementContentIterator);
            NodeKindContentIterator textIterator_4 = default(NodeKindContentIterator);
            iterator_51.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_51.MoveNext()) {
                iterator_52.Create(iterator_51.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_52.MoveNext()) {
                    iterator_53.Create(iterator_52.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_53.MoveNext()) {
                        iterator_54.Create(iterator_53.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                        while (iterator_54.MoveNext()) {
                            // A fresh text iterator per match means an element with no text child
                            // contributes the empty string rather than text from a sibling.
                            textIterator_4.Create(iterator_54.Current, XPathNodeType.Text);
                            // The base reduction percentage is formatted with DecimalFormat87.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!textIterator_4.MoveNext() ? "" : textIterator_4.Current.Value), DecimalFormat87(runtime)));
                        }
                    }
                }
            }
            // Closes the reduction percentage span; its cell is closed by name next.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Percentual do MVA do ICMS ST");
            output.WriteEndElementUnchecked("label");
            // The margin percentage cell has the same layout, with its own last path step and
            // decimal format.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            ElementContentIterator iterator_57 = default(ElementContentIterator);
            ElementContentIterator iterator_58 = default(ElementContentIterator);
            ElementContentIterator iterator_59 = default(ElementContentIterator);
            ElementContentIterator iterator_60 = default(ElementContentIterator);
            NodeKindContentIterator textIterator_5 = default(NodeKindContentIterator);
            iterator_57.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_57.MoveNext()) {
                iterator_58.Create(iterator_57.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_58.MoveNext()) {
                    iterator_59.Create(iterator_58.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_59.MoveNext()) {
                        iterator_60.Create(iterator_59.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                        while (iterator_60.MoveNext()) {
                            // As in the other inline fields, several matching elements produce
                            // several formatted numbers in this single span.
                            textIterator_5.Create(iterator_60.Current, XPathNodeType.Text);
                            // The added-value margin percentage is formatted with DecimalFormat88.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!textIterator_5.MoveNext() ? "" : textIterator_5.Current.Value), DecimalFormat88(runtime)));
                        }
                    }
                }
            }
            // Closes the margin span before the final cell of the row.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // This cell has no span: WriteStBaseMode writes directly into the td after the label,
            // as the code-field helpers do in the first row.
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Modalidade Definição da BC ICMS ST");
            output.WriteEndElementUnchecked("label");
            ElementContentIterator iterator_63 = default(ElementContentIterator);
            ElementContentIterator iterator_64 = default(ElementContentIterator);
            ElementContentIterator iterator_65 = default(ElementContentIterator);
            ElementContentIterator iterator_66 = default(ElementContentIterator);
            // stModeNodes starts as null and is created only inside the innermost loop. When no
            // element matches, WriteStBaseMode is never called and the cell holds only its label,
            // unlike the other helpers, which run once even on an empty sequence.
            XmlQueryNodeSequence stModeNodes = default(XmlQueryNodeSequence);
            // The usual walk, but the helper call sits inside the loops, so the number of calls
            // equals the number of matching elements.
            iterator_63.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (iterator_63.MoveNext()) {
                iterator_64.Create(iterator_63.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (iterator_64.MoveNext()) {
                    iterator_65.Create(iterator_64.Current, runtime.GetAtomizedName(170), runtime.GetAtomizedName(1));
                    while (iterator_65.MoveNext()) {
                        // Unlike the other delegated fields, this one calls WriteStBaseMode once per matching
                        // element and passes only that element's text children, not the element
                        // itself. CreateOrReuse clears and reuses the same sequence on each pass,
                        // so WriteStBaseMode must finish with the nodes before the next match overwrites them.
                        iterator_66.Create(iterator_65.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                        while (iterator_66.MoveNext()) {
                            // The sequence is reset here, inside the innermost loop, so each WriteStBaseMode
                            // call sees only the current element's text. Moving this reset outside
                            // the loops would pass WriteStBaseMode the text gathered from every earlier match
                            // as well.
                            stModeNodes = XmlQueryNodeSequence.CreateOrReuse(stModeNodes);
                            // Declared inside the loop, so each matched element gets its own text
                            // iterator.
                            NodeKindContentIterator iterator_69 = default(NodeKindContentIterator);
                            // All text children of the element are collected here, not just the
                            // first one as in the inline numeric fields.
                            iterator_69.Create(iterator_66.Current, XPathNodeType.Text);
                            while (iterator_69.MoveNext()) {
                                stModeNodes.AddClone(iterator_69.Current);
                            }
                            // With two matching elements this runs twice, and both outputs are
                            // appended in document order inside the same cell.
                            WriteStBaseMode(runtime, stModeNodes);
                        }
                    }
                }
            }
            // Closes the base-mode cell opened with WriteStartElementLocalName; the row is then
            // closed by name.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            // A fifth row with the same class is opened and closed with no cells in it.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("tr");
            // Closes the table opened at the start. It must come after the last row is closed so
            // that the nesting stays balanced.
            output.WriteEndElement();
        }
    }
