#pragma warning disable 1591

    
    
    public static partial class _Visualizacao_Internet {
        
        /// <summary>
        /// Writes the regular ICMS table in three rows. The first row shows origin, taxation and
        /// base mode, each collected and rendered by a helper. The second row shows base value and
        /// rate, both formatted inline, and the amount, passed to WriteAmount. The third row shows
        /// one reduction percentage and two empty cells. Every value is looked up again from the
        /// navigator with its own iterator chain, so the cells do not depend on each other.
        /// </summary>
        private static void ICMS20(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator) {
            // These locals all start as default values. Each sequence is handed to CreateOrReuse
            // before use, and each iterator is set up by Create before its first MoveNext, so the
            // default values are never read.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence originNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence taxationNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence baseModeNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator baseValueText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator rateText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence valueNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator reductionText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            // Every element opened below, including those opened inside the Write helpers, goes to
            // this one writer. Each element must be closed in reverse order of opening, or the
            // writer's element nesting no longer matches the intended table.
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // The table opened here stays open for the whole method and is closed by the last
            // WriteEndElement, after all three rows.
            output.WriteStartElementLocalName("table");
            output.StartElementContentUnchecked();
            // The class attribute has to be written before any child of the row. This row goes
            // straight from the attribute to the td opened with WriteStartElementLocalName, the
            // form without the Unchecked suffix. Later rows instead call
            // StartElementContentUnchecked first.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Origem da Mercadoria");
            output.WriteEndElementUnchecked("label");
            // CreateOrReuse is given a sequence that is still default here, so it yields a fresh
            // sequence for this call. All matches are collected first, and only then is the helper
            // called, so the helper sees every match at once.
            originNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(originNodes);
            // Each step iterates the child elements with the given atomized local name, in the
            // namespace at atomized index 1. An inner iterator is recreated for every match of the
            // outer one, so matches from every branch are gathered in nested order. For example,
            // two 164 children, each with one 176 holding one 166, give a sequence of two nodes.
            originIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (originIterator1.MoveNext()) {
                originIterator2.Create(originIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (originIterator2.MoveNext()) {
                    originIterator3.Create(originIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (originIterator3.MoveNext()) {
                        originIterator4.Create(originIterator3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                        while (originIterator4.MoveNext()) {
                            // AddClone stores a separate navigator for each match. The iterator's
                            // Current moves on its next MoveNext, and each stored entry must keep
                            // its own position.
                            originNodes.AddClone(originIterator4.Current);
                        }
                    }
                }
            }
            // The label is already written. Whatever WriteOrigin writes for these nodes lands inside the
            // same td, before it is closed on the next line.
            WriteOrigin(runtime, originNodes);
            // This closes the td opened for the origin cell. With no match at all, the label is
            // still written, and WriteOrigin receives an empty sequence.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Tributação do ICMS");
            output.WriteEndElementUnchecked("label");
            taxationNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(taxationNodes);
            // The path from the navigator is walked again from the start for this cell. Nothing is
            // shared with the origin walk, so each collected cell costs a full walk of its own.
            taxationIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (taxationIterator1.MoveNext()) {
                taxationIterator2.Create(taxationIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (taxationIterator2.MoveNext()) {
                    taxationIterator3.Create(taxationIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (taxationIterator3.MoveNext()) {
                        taxationIterator4.Create(taxationIterator3.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                        while (taxationIterator4.MoveNext()) {
                            taxationNodes.AddClone(taxationIterator4.Current);
                        }
                    }
                }
            }
            // Same path as the origin cell, but with leaf name 167. The collected nodes go to WriteTaxSituation.
            WriteTaxSituation(runtime, taxationNodes);
            // This closes the taxation td. Everything WriteTaxSituation wrote stays inside it.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Modalidade Definição da BC do ICMS");
            output.WriteEndElementUnchecked("label");
            // This is a fresh sequence, distinct from the two above. The mode nodes are never
            // mixed with the origin or taxation nodes.
            baseModeNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(baseModeNodes);
            baseModeIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (baseModeIterator1.MoveNext()) {
                baseModeIterator2.Create(baseModeIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (baseModeIterator2.MoveNext()) {
                    baseModeIterator3.Create(baseModeIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (baseModeIterator3.MoveNext()) {
                        baseModeIterator4.Create(baseModeIterator3.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1));
                        while (baseModeIterator4.MoveNext()) {
                            baseModeNodes.AddClone(baseModeIterator4.Current);
                        }
                    }
                }
            }
            // Leaf name 168 under the same path. In this table the nodes go to WriteBaseMode; the
            // substitution table uses WriteStBaseMode for its mode cell.
            WriteBaseMode(runtime, baseModeNodes);
            // This closes the mode td, and the next line closes the first row. The first row
            // therefore always has exactly three cells.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            // This call ends the row's attribute section before the first td is opened. Any
            // further attribute for the row would have to be written before this call.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Base de Cálculo");
            output.WriteEndElementUnchecked("label");
            // The span is opened with the form without the Unchecked suffix, and its class is
            // written before any content. Whether text follows depends on whether the loops below
            // find any match.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // No sequence is built for this cell. Each matched 138 element writes its formatted
            // number straight into the span. Two matches holding "1" and "2" put both formatted
            // strings next to each other, with no separator between them.
            baseValueIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (baseValueIterator1.MoveNext()) {
                baseValueIterator2.Create(baseValueIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (baseValueIterator2.MoveNext()) {
                    baseValueIterator3.Create(baseValueIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (baseValueIterator3.MoveNext()) {
                        baseValueIterator4.Create(baseValueIterator3.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1));
                        while (baseValueIterator4.MoveNext()) {
                            // Only the first text child of the matched element is read. An element
                            // with no text child yields "", which converts to NaN. The conversion
                            // follows XPath number rules, so " 3 " becomes 3, while a comma
                            // decimal such as "1,5" becomes NaN.
                            baseValueText.Create(baseValueIterator4.Current, System.Xml.XPath.XPathNodeType.Text);
                            // An empty or non-numeric string converts to NaN rather than raising
                            // an error. The NaN is then formatted by the format from DecimalFormat89 and shown
                            // as that format's NaN text. For example, "12.5" becomes 12.5 before
                            // formatting, while "" becomes NaN.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(baseValueText.MoveNext() ? baseValueText.Current.Value : ""), DecimalFormat89(runtime)));
                        }
                    }
                }
            }
            // This closes the span, whether it holds any numbers or none, and the td is closed
            // right after it.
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
            // This walk repeats the same first three steps, from the navigator, for the rate leaf.
            rateIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (rateIterator1.MoveNext()) {
                rateIterator2.Create(rateIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (rateIterator2.MoveNext()) {
                    rateIterator3.Create(rateIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (rateIterator3.MoveNext()) {
                        // Leaf name 169 follows the same inline pattern as the base value. It is
                        // formatted with DecimalFormat90's format, so it may render differently from the base
                        // value even for equal numbers.
                        rateIterator4.Create(rateIterator3.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1));
                        while (rateIterator4.MoveNext()) {
                            rateText.Create(rateIterator4.Current, System.Xml.XPath.XPathNodeType.Text);
                            // Only the numeric value reaches the formatter. The source text
                            // "18.00" becomes 18 before formatting, so its trailing zeros have no
                            // effect, and the output depends only on the format from
                            // DecimalFormat90.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(rateText.MoveNext() ? rateText.Current.Value : ""), DecimalFormat90(runtime)));
                        }
                    }
                }
            }
            // This closes the rate span, and the next line closes its td.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Valor");
            output.WriteEndElementUnchecked("label");
            // The amount span is filled by WriteAmount from a collected sequence rather than formatted
            // inline. The substitution table uses WriteAmount the same way for its base value and amount.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // This is a fresh sequence for the amount leaf 141. It is filled completely before
            // WriteAmount is called.
            valueNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(valueNodes);
            valueIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (valueIterator1.MoveNext()) {
                valueIterator2.Create(valueIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (valueIterator2.MoveNext()) {
                    valueIterator3.Create(valueIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (valueIterator3.MoveNext()) {
                        valueIterator4.Create(valueIterator3.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1));
                        while (valueIterator4.MoveNext()) {
                            valueNodes.AddClone(valueIterator4.Current);
                        }
                    }
                }
            }
            // WriteAmount writes inside the span opened above. That span's class attribute was
            // already written, so the helper's output becomes the span's content.
            WriteAmount(runtime, valueNodes);
            // This closes the amount span, and the next two lines close its td and the second row.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // The third row repeats the row pattern: the class attribute first, then the content
            // switch, then the cells.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Percentual Redução de BC do ICMS Normal");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // This walk uses the same path as the other cells, with the reduction leaf 177 at the
            // end. Each match writes its formatted number into the span opened just above.
            reductionIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (reductionIterator1.MoveNext()) {
                reductionIterator2.Create(reductionIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (reductionIterator2.MoveNext()) {
                    reductionIterator3.Create(reductionIterator2.Current, runtime.GetAtomizedName(176), runtime.GetAtomizedName(1));
                    while (reductionIterator3.MoveNext()) {
                        // Leaf name 177, formatted with DecimalFormat91. An empty or missing value behaves as
                        // described for the base value.
                        reductionIterator4.Create(reductionIterator3.Current, runtime.GetAtomizedName(177), runtime.GetAtomizedName(1));
                        while (reductionIterator4.MoveNext()) {
                            reductionText.Create(reductionIterator4.Current, System.Xml.XPath.XPathNodeType.Text);
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(reductionText.MoveNext() ? reductionText.Current.Value : ""), DecimalFormat91(runtime)));
                        }
                    }
                }
            }
            // This closes the reduction span and, on the next line, its td.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // The two tds written here have no content. They pad the third row to three cells, so
            // it lines up with the rows above.
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("td");
            // This closes the third row. The only element still open is the table.
            output.WriteEndElementUnchecked("tr");
            // This closes the table opened at the start. After it, the writer is back at the
            // caller's nesting level.
            output.WriteEndElement();
        }
        
        /// <summary>
        /// Writes the ICMS tax substitution table. It has the same layout rules as ICMS20, but the
        /// third path step is name 178 instead of 176, and it uses different leaf names and
        /// formats. It has four rows, and the last one holds two values plus one empty cell.
        /// </summary>
        private static void ICMS30(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator navigator) {
            // ICMS30 uses the same kinds of locals, but with a margin iterator chain. Its base
            // value is collected for WriteAmount instead of being formatted inline.
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence originNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator originIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence taxationNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator taxationIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence baseModeNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseModeIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator reductionIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator reductionText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator marginIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator marginIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator marginIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator marginIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator marginText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence baseValueNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator baseValueIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator rateIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.NodeKindContentIterator rateText = default(System.Xml.Xsl.Runtime.NodeKindContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryNodeSequence valueNodes = default(System.Xml.Xsl.Runtime.XmlQueryNodeSequence);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator1 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator2 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator3 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.ElementContentIterator valueIterator4 = default(System.Xml.Xsl.Runtime.ElementContentIterator);
            System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
            // The table opened here holds four rows and is closed after the last one. Each open
            // and close is paired the same way as in ICMS20.
            output.WriteStartElementLocalName("table");
            output.StartElementContentUnchecked();
            // As in ICMS20, this first row goes from its class attribute straight to a td opened
            // with WriteStartElementLocalName.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Origem da Mercadoria");
            output.WriteEndElementUnchecked("label");
            // This is a fresh sequence, filled from the path whose third step is 178.
            originNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(originNodes);
            originIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (originIterator1.MoveNext()) {
                originIterator2.Create(originIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (originIterator2.MoveNext()) {
                    // The first two steps match those in ICMS20. Only a 164 element with a 178
                    // child feeds these cells, so 176 branches under the same 164 are not read
                    // here.
                    originIterator3.Create(originIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (originIterator3.MoveNext()) {
                        originIterator4.Create(originIterator3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                        while (originIterator4.MoveNext()) {
                            originNodes.AddClone(originIterator4.Current);
                        }
                    }
                }
            }
            // Origin and taxation go to the same helpers, WriteOrigin and WriteTaxSituation, as in the regular table. Only
            // the mode cell switches helper, from WriteBaseMode to WriteStBaseMode.
            WriteOrigin(runtime, originNodes);
            // This closes the origin td after WriteOrigin has written its content.
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Tributação do ICMS");
            output.WriteEndElementUnchecked("label");
            // A separate sequence is used for the taxation leaf 167 under the 178 branch.
            taxationNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(taxationNodes);
            taxationIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (taxationIterator1.MoveNext()) {
                taxationIterator2.Create(taxationIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (taxationIterator2.MoveNext()) {
                    taxationIterator3.Create(taxationIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (taxationIterator3.MoveNext()) {
                        taxationIterator4.Create(taxationIterator3.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                        while (taxationIterator4.MoveNext()) {
                            taxationNodes.AddClone(taxationIterator4.Current);
                        }
                    }
                }
            }
            // This is the same helper as in ICMS20, fed from the 178 branch instead of the 176
            // branch.
            WriteTaxSituation(runtime, taxationNodes);
            output.WriteEndElement();
            output.WriteStartElementLocalName("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            // Only this label and the mode cell's leaf and helper differ from the first row of
            // ICMS20.
            output.WriteStringUnchecked("Modalidade Definição da BC do ICMS ST");
            output.WriteEndElementUnchecked("label");
            baseModeNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(baseModeNodes);
            baseModeIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (baseModeIterator1.MoveNext()) {
                baseModeIterator2.Create(baseModeIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (baseModeIterator2.MoveNext()) {
                    baseModeIterator3.Create(baseModeIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (baseModeIterator3.MoveNext()) {
                        // Leaf name 175 holds the substitution base mode and is rendered by WriteStBaseMode.
                        baseModeIterator4.Create(baseModeIterator3.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                        while (baseModeIterator4.MoveNext()) {
                            baseModeNodes.AddClone(baseModeIterator4.Current);
                        }
                    }
                }
            }
            // WriteStBaseMode renders the substitution mode. Its output stays inside this td,
            // which is closed on the next line.
            WriteStBaseMode(runtime, baseModeNodes);
            output.WriteEndElement();
            // This closes the first row, after its three cells.
            output.WriteEndElementUnchecked("tr");
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            // This switch to content must come after the row's class attribute. The same order is
            // used for every later row.
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Percentual de Redução de BC do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // This walk starts again from the navigator for the reduction leaf. No result from the
            // earlier cells is reused.
            reductionIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (reductionIterator1.MoveNext()) {
                reductionIterator2.Create(reductionIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (reductionIterator2.MoveNext()) {
                    reductionIterator3.Create(reductionIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (reductionIterator3.MoveNext()) {
                        // Leaf name 173, formatted with DecimalFormat92. All matches are concatenated, and
                        // missing text becomes NaN before formatting.
                        reductionIterator4.Create(reductionIterator3.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                        while (reductionIterator4.MoveNext()) {
                            reductionText.Create(reductionIterator4.Current, System.Xml.XPath.XPathNodeType.Text);
                            // The value comes only from the first text child of each match. ""
                            // becomes NaN, and a value like "10.0" becomes 10 before the format
                            // from DecimalFormat92 is applied.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(reductionText.MoveNext() ? reductionText.Current.Value : ""), DecimalFormat92(runtime)));
                        }
                    }
                }
            }
            // This closes the reduction span, whatever the number of matches, and the next line
            // closes its td.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Percentual do MVA do ICMS ST");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // The margin cell walks the same 163/164/178 path and ends at its own leaf.
            marginIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (marginIterator1.MoveNext()) {
                marginIterator2.Create(marginIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (marginIterator2.MoveNext()) {
                    marginIterator3.Create(marginIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (marginIterator3.MoveNext()) {
                        // Leaf name 174, formatted with DecimalFormat93. The same concatenation and NaN rules
                        // apply.
                        marginIterator4.Create(marginIterator3.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                        while (marginIterator4.MoveNext()) {
                            marginText.Create(marginIterator4.Current, System.Xml.XPath.XPathNodeType.Text);
                            // Each matched margin element adds one formatted number to the span,
                            // so several matches appear next to each other. With no match, only
                            // the label appears in this cell.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(marginText.MoveNext() ? marginText.Current.Value : ""), DecimalFormat93(runtime)));
                        }
                    }
                }
            }
            // This closes the margin span, and its td is closed right after.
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
            // This is a fresh sequence for the base value leaf 142, which is complete before
            // WriteAmount runs.
            baseValueNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(baseValueNodes);
            baseValueIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (baseValueIterator1.MoveNext()) {
                baseValueIterator2.Create(baseValueIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (baseValueIterator2.MoveNext()) {
                    baseValueIterator3.Create(baseValueIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (baseValueIterator3.MoveNext()) {
                        // Leaf name 142 is collected and passed to WriteAmount, like the amount cells,
                        // instead of being formatted inline.
                        baseValueIterator4.Create(baseValueIterator3.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                        while (baseValueIterator4.MoveNext()) {
                            baseValueNodes.AddClone(baseValueIterator4.Current);
                        }
                    }
                }
            }
            // WriteAmount fills the span opened for the base value. The span is closed right
            // after, so the helper has to leave the writer at the same nesting level it found.
            WriteAmount(runtime, baseValueNodes);
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // This closes the second row. Its three cells are the reduction, the margin and the
            // base value.
            output.WriteEndElementUnchecked("tr");
            // The third row holds the rate, the amount and one empty cell.
            output.WriteStartElementUnchecked("tr");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("col-3");
            output.WriteEndAttributeUnchecked();
            output.StartElementContentUnchecked();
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
            // This walk goes from the navigator to the rate leaf, along the 178 branch.
            rateIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (rateIterator1.MoveNext()) {
                rateIterator2.Create(rateIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (rateIterator2.MoveNext()) {
                    rateIterator3.Create(rateIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (rateIterator3.MoveNext()) {
                        // Leaf name 171, formatted with DecimalFormat94.
                        rateIterator4.Create(rateIterator3.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                        while (rateIterator4.MoveNext()) {
                            rateText.Create(rateIterator4.Current, System.Xml.XPath.XPathNodeType.Text);
                            // This uses the same inline conversion as the other formatted cells. A
                            // non-numeric rate text shows as whatever the format from
                            // DecimalFormat94 gives for NaN.
                            output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble(rateText.MoveNext() ? rateText.Current.Value : ""), DecimalFormat94(runtime)));
                        }
                    }
                }
            }
            // This closes the rate span, and the next line closes its td.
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
            // This is a fresh sequence for the amount leaf. It is filled in nested order before
            // the helper is called.
            valueNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(valueNodes);
            valueIterator1.Create(navigator, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
            while (valueIterator1.MoveNext()) {
                valueIterator2.Create(valueIterator1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                while (valueIterator2.MoveNext()) {
                    valueIterator3.Create(valueIterator2.Current, runtime.GetAtomizedName(178), runtime.GetAtomizedName(1));
                    while (valueIterator3.MoveNext()) {
                        // Leaf name 172, collected for WriteAmount.
                        valueIterator4.Create(valueIterator3.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                        while (valueIterator4.MoveNext()) {
                            valueNodes.AddClone(valueIterator4.Current);
                        }
                    }
                }
            }
            // WriteAmount writes the amount into the span opened just above. It is the same helper
            // that filled the base value cell.
            WriteAmount(runtime, valueNodes);
            // This closes the amount span, and the next line closes its td.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            // The single empty td pads this row to three cells.
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            // This closes the table, the last element still open in this method, after the fourth
            // row has been closed above.
            output.WriteEndElement();
        }
    }

#pragma warning restore 1591
