/*
 * Writes a five-row HTML table of ICMS fields for the context node `current`, sending every tag
 * and text straight to the runtime's output writer. Each cell writes a fixed label and then finds
 * its values by walking child elements with atomized names 163, 164 and 186 below `current`, then
 * children with a field name of its own. Origin, taxation, the two modalities and the three
 * monetary fields are collected into node sequences and passed to WriteOrigin, WriteTaxSituation,
 * WriteBaseMode, WriteStBaseMode or WriteAmount. Percentages, the base and the rates are formatted
 * inline with format-number and DecimalFormat103 to DecimalFormat108. Start and end calls must
 * stay paired and in this order, because each end call closes whatever element is currently open
 * on the shared writer.
 */
#pragma warning disable 1591

    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Xsl.Runtime;
    
    
    public static partial class _Visualizacao_Internet {
        
        /// <summary>
        /// Writes the whole table for one context node into runtime.Output and returns nothing.
        /// When it returns, the table is closed, so the caller can keep writing sibling markup
        /// after it.
        /// </summary>
        private static void ICMS90(XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator current) {
            // Every local starts at its default value. The iterators are structs that are set up
            // by their own Create call just before use, so no cell reads iterator state left by
            // another cell. The sequences start as null and are filled by CreateOrReuse.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence originNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator originLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence taxationNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence modalityNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator modalityLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator modalityLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator modalityLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator modalityField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator reductionText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator baseText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator rateText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence valueNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator valueLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence stModalityNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator stModalityLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stModalityLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stModalityLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stModalityField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stReductionLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stReductionLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stReductionLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stReductionField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator stReductionText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stMarginLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stMarginLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stMarginLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stMarginField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator stMarginText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence stBaseNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator stBaseLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stBaseLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stBaseLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stBaseField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stRateLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stRateLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stRateLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stRateField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator stRateText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence stValueNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator stValueLevel1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stValueLevel2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stValueLevel3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator stValueField = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            // All writes below go through this single writer, so the order of the calls is the
            // order of the generated markup, and each start call needs its matching end call later
            // in the same order.
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // The table opened here stays open through all five rows. Only the final
            // WriteEndElement at the end of the method closes it.
            output.WriteStartElementLocalName("table");
            output.StartElementContentUnchecked();
            // Every row carries the class "col-3". The first four rows hold three cells each, and
            // the fifth row holds only the ST value cell.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            // The cells of this first row have no span. The single WriteEndElement after each
            // helper call therefore closes the td itself.
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            // The label is written as fixed text before any lookup, so it appears even when the
            // input has no origin element at all.
            output.WriteStringUnchecked("Origem da Mercadoria");
            output.WriteEndElementUnchecked("label");
            // Gives an empty sequence that collects the origin nodes for this cell only. Keeping
            // it separate means no other field's nodes can reach WriteOrigin.
            originNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(originNodes);
            // The walk starts at `current` and always uses namespace index 1. An element with the
            // right local name in a different namespace does not match and is skipped at every
            // level.
            originLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            // This loop acts as a while loop built from continue and break. It repeats while the
            // first-level iterator finds another match and exits on the first failed MoveNext.
            for (;;) {
                if (originLevel1.MoveNext()) {
                    // Each inner iterator is re-created from the current node of the level above,
                    // so the loops visit every matching path, not only the first one. For example,
                    // two matching 164 children under one 163 child both contribute origin nodes.
                    originLevel2.Create(originLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!originLevel2.MoveNext()) {
                            break;
                        }
                        originLevel3.Create(originLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!originLevel3.MoveNext()) {
                                break;
                            }
                            // Origin values come from field name 166. Every match on every path is
                            // added, so duplicate elements in the input give several entries, in
                            // the order the nested loops reach them.
                            originField.Create(originLevel3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!originField.MoveNext()) {
                                    break;
                                }
                                // AddClone stores a copy of the navigator because originField
                                // moves its own navigator on the next MoveNext. Without the copy,
                                // each stored entry would follow that moving position.
                                originNodes.AddClone(originField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // WriteOrigin renders the collected origin nodes; if none were found it receives an empty
            // sequence and decides itself what to write.
            WriteOrigin(runtime, originNodes);
            // Closes the origin cell. This is correct only if WriteOrigin leaves the writer inside
            // the same td it was called in; otherwise this call would close some other open
            // element.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Tributação do ICMS");
            output.WriteEndElementUnchecked("label");
            // The taxation walk repeats the origin walk step for step; only the last name differs.
            // A separate sequence keeps origin nodes out of WriteTaxSituation.
            taxationNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(taxationNodes);
            taxationLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (taxationLevel1.MoveNext()) {
                    taxationLevel2.Create(taxationLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!taxationLevel2.MoveNext()) {
                            break;
                        }
                        taxationLevel3.Create(taxationLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!taxationLevel3.MoveNext()) {
                                break;
                            }
                            taxationField.Create(taxationLevel3.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!taxationField.MoveNext()) {
                                    break;
                                }
                                // As with origin, each taxation match is cloned into the sequence,
                                // so several taxation elements in the input reach the helper as
                                // several nodes.
                                taxationNodes.AddClone(taxationField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // WriteTaxSituation receives the taxation-code nodes gathered with the same path, ending in name 167.
            WriteTaxSituation(runtime, taxationNodes);
            // Closes the taxation cell before the third cell of the first row opens.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Modalidade");
            output.WriteEndElementUnchecked("label");
            // Modality nodes come from field name 168, collected through the same four-level walk
            // into their own sequence.
            modalityNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(modalityNodes);
            modalityLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (modalityLevel1.MoveNext()) {
                    modalityLevel2.Create(modalityLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!modalityLevel2.MoveNext()) {
                            break;
                        }
                        modalityLevel3.Create(modalityLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!modalityLevel3.MoveNext()) {
                                break;
                            }
                            // Field name 168 is the only difference from the two walks above. A
                            // missing element leaves the sequence empty rather than null.
                            modalityField.Create(modalityLevel3.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!modalityField.MoveNext()) {
                                    break;
                                }
                                modalityNodes.AddClone(modalityField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // WriteBaseMode receives the base-modality nodes; the first row ends right after this cell.
            WriteBaseMode(runtime, modalityNodes);
            output.WriteEndElement();
            // Ends the first row after its three cells. No span is open at this point, because the
            // helper cells never open one.
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            // Ends the row's start tag after its class attribute, so the cells written next become
            // content of this row.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            // The reduction label, like the others, is written whether or not the input holds a
            // value. A cell with no match shows only the label and an empty span.
            output.WriteStringUnchecked("Percentual Redução de BC do ICMS Normal");
            output.WriteEndElementUnchecked("label");
            // Cells with inline numbers put their value inside a span of class "linha". It stays
            // open while the loop writes the formatted numbers, and the WriteEndElement after the
            // loop closes it.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // No node sequence here: each matching reduction element is formatted and written as
            // soon as the walk reaches it.
            reductionLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (reductionLevel1.MoveNext()) {
                    reductionLevel2.Create(reductionLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!reductionLevel2.MoveNext()) {
                            break;
                        }
                        reductionLevel3.Create(reductionLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!reductionLevel3.MoveNext()) {
                                break;
                            }
                            // Reduction values come from field name 177 and are formatted with
                            // DecimalFormat103.
                            reductionField.Create(reductionLevel3.Current, runtime.GetAtomizedName(177), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!reductionField.MoveNext()) {
                                    break;
                                }
                                // Only text children are read, and only the first one. A value
                                // whose text is split, for example by a comment, contributes just
                                // its first text node.
                                reductionText.Create(reductionField.Current, System.Xml.XPath.XPathNodeType.Text);
                                // Trace: the text " 12.5 " converts to 12.5, because XPath number
                                // conversion trims surrounding whitespace, while "12,5" or an
                                // element with no text converts to NaN. Matches are written with
                                // no separator, so two reduction elements print as two numbers run
                                // together in one span.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!reductionText.MoveNext() ? "" : reductionText.Current.Value), DecimalFormat103(runtime)));
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // Closes the span; the next line closes the td. Span cells always need both end calls,
            // in this order.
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
            // The base walk is built like the reduction walk. Only its field name and its format
            // helper differ.
            baseLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (baseLevel1.MoveNext()) {
                    baseLevel2.Create(baseLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!baseLevel2.MoveNext()) {
                            break;
                        }
                        baseLevel3.Create(baseLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!baseLevel3.MoveNext()) {
                                break;
                            }
                            // The base value uses name 138 and its own format helper DecimalFormat104, separate
                            // from the reduction's DecimalFormat103, so each column can be formatted
                            // differently.
                            baseField.Create(baseLevel3.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!baseField.MoveNext()) {
                                    break;
                                }
                                // Again only the first text child of each base element is
                                // converted. An empty base element yields "" and then NaN.
                                baseText.Create(baseField.Current, System.Xml.XPath.XPathNodeType.Text);
                                // Trace: the text "1000" converts to the double 1000 before
                                // DecimalFormat104 is applied. The digits and separators printed
                                // depend on that helper's format, not on this method.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!baseText.MoveNext() ? "" : baseText.Current.Value), DecimalFormat104(runtime)));
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // Closes the base span; the following unchecked call closes its td.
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
            // The rate walk follows the same four levels under `current`, ending in field name
            // 169.
            rateLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (rateLevel1.MoveNext()) {
                    rateLevel2.Create(rateLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!rateLevel2.MoveNext()) {
                            break;
                        }
                        rateLevel3.Create(rateLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!rateLevel3.MoveNext()) {
                                break;
                            }
                            // The rate is read from name 169 and formatted with DecimalFormat105.
                            rateField.Create(rateLevel3.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!rateField.MoveNext()) {
                                    break;
                                }
                                rateText.Create(rateField.Current, System.Xml.XPath.XPathNodeType.Text);
                                // Trace: the text "18" becomes 18.0 and is passed through
                                // DecimalFormat105. Several rate elements in the input would print
                                // back to back in the same span.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!rateText.MoveNext() ? "" : rateText.Current.Value), DecimalFormat105(runtime)));
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // Ends the second row after the reduction, base and rate cells.
            output.WriteEndElementUnchecked("tr");
            // The third row holds the value, the ST base modality and the ST reduction.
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
            // The value cell is not formatted inline; its nodes are handed to WriteAmount, which is also
            // used for the ST base and ST value, so all three monetary cells share one rendering.
            valueNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(valueNodes);
            // The value walk collects nodes rather than writing text, so WriteAmount can get zero,
            // one or several nodes depending on how many paths match.
            valueLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (valueLevel1.MoveNext()) {
                    valueLevel2.Create(valueLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!valueLevel2.MoveNext()) {
                            break;
                        }
                        valueLevel3.Create(valueLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!valueLevel3.MoveNext()) {
                                break;
                            }
                            // Value nodes come from field name 141.
                            valueField.Create(valueLevel3.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!valueField.MoveNext()) {
                                    break;
                                }
                                // Cloned for the same reason as the other sequences: valueField
                                // moves its navigator on the next MoveNext.
                                valueNodes.AddClone(valueField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // WriteAmount writes inside the open "span"; WriteEndElement below then closes that span, not
            // the cell.
            WriteAmount(runtime, valueNodes);
            output.WriteEndElement();
            // Closes the value cell after its span was closed on the line above.
            output.WriteEndElementUnchecked("td");
            // This cell opens with the checked writer and is closed by a single WriteEndElement
            // after WriteStBaseMode, unlike the span cells that need two closes.
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            // Non-breaking spaces join the words of this long label, so a browser does not wrap it
            // across lines.
            output.WriteStringUnchecked("Modalidade\u00A0de\u00A0Determinação\u00A0da\u00A0BC\u00A0do\u00A0ICMS\u00A0ST");
            output.WriteEndElementUnchecked("label");
            // Separate sequence for the ST base modality. It is empty when no element with name
            // 175 is found on any path.
            stModalityNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(stModalityNodes);
            stModalityLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (stModalityLevel1.MoveNext()) {
                    stModalityLevel2.Create(stModalityLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!stModalityLevel2.MoveNext()) {
                            break;
                        }
                        stModalityLevel3.Create(stModalityLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!stModalityLevel3.MoveNext()) {
                                break;
                            }
                            // The ST base modality comes from name 175 and is rendered by WriteStBaseMode.
                            stModalityField.Create(stModalityLevel3.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!stModalityField.MoveNext()) {
                                    break;
                                }
                                // Each ST modality match is cloned into the sequence for
                                // WriteStBaseMode, which renders the whole sequence at once.
                                stModalityNodes.AddClone(stModalityField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            WriteStBaseMode(runtime, stModalityNodes);
            output.WriteEndElement();
            // Opens the ST reduction cell right after the ST modality cell closed. Unlike that
            // cell, it holds a span for its inline number.
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Percentual da Redução de BC do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // Same walk again from `current`; nothing is shared with the earlier walks except the
            // atomized names and the writer.
            stReductionLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (stReductionLevel1.MoveNext()) {
                    stReductionLevel2.Create(stReductionLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!stReductionLevel2.MoveNext()) {
                            break;
                        }
                        stReductionLevel3.Create(stReductionLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!stReductionLevel3.MoveNext()) {
                                break;
                            }
                            // The ST reduction uses name 173 and formats with DecimalFormat106; as with the
                            // other inline numbers, a missing or non-numeric text prints
                            // format-number's NaN output.
                            stReductionField.Create(stReductionLevel3.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!stReductionField.MoveNext()) {
                                    break;
                                }
                                stReductionText.Create(stReductionField.Current, System.Xml.XPath.XPathNodeType.Text);
                                // Trace: the text "10" converts to 10.0 and is formatted with
                                // DecimalFormat106. Text with a letter in it converts to NaN.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!stReductionText.MoveNext() ? "" : stReductionText.Current.Value), DecimalFormat106(runtime)));
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // Closes the ST reduction span; the next two lines close its td and the third row.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // The fourth row holds the ST margin, the ST base and the ST rate.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            // The margin percentage (name 174) is formatted with DecimalFormat107, independent from the other
            // percentages.
            output.WriteStringUnchecked("Percentual da MVA do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            stMarginLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (stMarginLevel1.MoveNext()) {
                    stMarginLevel2.Create(stMarginLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!stMarginLevel2.MoveNext()) {
                            break;
                        }
                        stMarginLevel3.Create(stMarginLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!stMarginLevel3.MoveNext()) {
                                break;
                            }
                            stMarginField.Create(stMarginLevel3.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!stMarginField.MoveNext()) {
                                    break;
                                }
                                stMarginText.Create(stMarginField.Current, System.Xml.XPath.XPathNodeType.Text);
                                // Trace: a margin text of "40" becomes 40.0 before
                                // DecimalFormat107. Every matching margin element adds its own
                                // formatted number to the span.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!stMarginText.MoveNext() ? "" : stMarginText.Current.Value), DecimalFormat107(runtime)));
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // Closes the margin span; the following call closes its td.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Valor da BC do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // The ST base is collected into its own sequence so WriteAmount gets only nodes with
            // name 142.
            stBaseNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(stBaseNodes);
            stBaseLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (stBaseLevel1.MoveNext()) {
                    stBaseLevel2.Create(stBaseLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!stBaseLevel2.MoveNext()) {
                            break;
                        }
                        stBaseLevel3.Create(stBaseLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!stBaseLevel3.MoveNext()) {
                                break;
                            }
                            // The ST base comes from name 142 and is rendered through WriteAmount like the
                            // plain value.
                            stBaseField.Create(stBaseLevel3.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!stBaseField.MoveNext()) {
                                    break;
                                }
                                // Each ST base match is cloned so its position stays fixed after
                                // stBaseField moves on.
                                stBaseNodes.AddClone(stBaseField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // WriteAmount runs inside the open span, as it does for the plain value. The
            // WriteEndElement after it closes the span, and the line after that closes the cell.
            WriteAmount(runtime, stBaseNodes);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Alíquota do Imposto do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // The ST rate walk ends in field name 171 and writes each match inline, without a
            // sequence.
            stRateLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (stRateLevel1.MoveNext()) {
                    stRateLevel2.Create(stRateLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!stRateLevel2.MoveNext()) {
                            break;
                        }
                        stRateLevel3.Create(stRateLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!stRateLevel3.MoveNext()) {
                                break;
                            }
                            // The ST rate uses name 171 and formats with DecimalFormat108.
                            stRateField.Create(stRateLevel3.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!stRateField.MoveNext()) {
                                    break;
                                }
                                stRateText.Create(stRateField.Current, System.Xml.XPath.XPathNodeType.Text);
                                // Trace: the text "12" becomes 12.0 and is formatted with
                                // DecimalFormat108. An element with no text prints the NaN result
                                // instead.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!stRateText.MoveNext() ? "" : stRateText.Current.Value), DecimalFormat108(runtime)));
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // Closes the ST rate span; the next two lines close its td and the fourth row.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // The fifth row holds a single cell, the ST value.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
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
            // Last collected sequence: ST value nodes from field name 172 for WriteAmount.
            stValueNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(stValueNodes);
            stValueLevel1.Create(current, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            for (;;) {
                if (stValueLevel1.MoveNext()) {
                    stValueLevel2.Create(stValueLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    for (;;) {
                        if (!stValueLevel2.MoveNext()) {
                            break;
                        }
                        stValueLevel3.Create(stValueLevel2.Current, runtime.GetAtomizedName(186), runtime.GetAtomizedName(1));
                        for (;;) {
                            if (!stValueLevel3.MoveNext()) {
                                break;
                            }
                            // The ST value comes from name 172 and also goes through WriteAmount.
                            stValueField.Create(stValueLevel3.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                            for (;;) {
                                if (!stValueField.MoveNext()) {
                                    break;
                                }
                                // Cloned like every other collected node, so WriteAmount sees each
                                // matched position rather than the iterator's final one.
                                stValueNodes.AddClone(stValueField.Current);
                            }
                        }
                    }
                    continue;
                }
                break;
            }
            // This is the third call to WriteAmount, so the plain value, the ST base and the ST
            // value all render the same way inside their spans.
            WriteAmount(runtime, stValueNodes);
            // Closes the ST value span, then its td and the last row on the next two lines.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // Closes the table opened at the start. This is the last write, so each helper and
            // each loop above must have left the element nesting balanced for this call to close
            // the table.
            output.WriteEndElement();
        }
    }

#pragma warning restore 1591
