/*
 * Turns one item's code 201 tax data into HTML table markup, written straight into the runtime's
 * XmlQueryOutput, with ten label-and-value cells in rows of three, three, three and one. Each
 * value is found by walking child elements down from the context node, using a fresh
 * ElementContentIterator for each level of each field. Two fields pass the nodes they gather to
 * WriteOrigin and WriteStBaseMode. One field writes a fixed text only when a code child equals
 * "201". The other seven format each match's first text child as a number through their own
 * DecimalFormat helper. The writes must keep strict open, attribute, content, close order, because
 * the Unchecked calls rely on the caller to keep the nesting right.
 */
#pragma warning disable 1591

/// <summary>
///Class for Transform "Visualizacao_Internet.xslt".
///</summary>
public static partial class _Visualizacao_Internet {
    
    /// <summary>
    /// Writes one HTML table of four rows for the item's code 201 state tax data. Each row has
    /// class col-3, and each cell holds a label and a span of class linha. Every value is looked up
    /// again from the context along the same four-step child path. Only the last element name changes, so
    /// moving a field means changing its final GetAtomizedName index, not its path.
    /// </summary>
    static void ICMSSN201(System.Xml.Xsl.Runtime.XmlQueryRuntime runtime, System.Xml.XPath.XPathNavigator context) {
        // Holds the origin nodes that are gathered and then passed as a single sequence to
        // WriteOrigin. It starts null so that the first CreateOrReuse call makes a new sequence.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence originNodes=null;
        // Each iterator below serves exactly one level of one field's path and is set up again
        // with Create before use. Giving every field its own set means no field can disturb
        // another field's position in the document.
        System.Xml.Xsl.Runtime.ElementContentIterator v2_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v3_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v4_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v5_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v6_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v7_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v8_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // Kept separate from originNodes, so the two gathered sequences never share storage or
        // contents.
        System.Xml.Xsl.Runtime.XmlQueryNodeSequence modalityNodes=null;
        System.Xml.Xsl.Runtime.ElementContentIterator v9_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator va_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator vb_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator vc_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator vd_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator ve_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator vf_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v10_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v11_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        // Returns only the text-node children of the element it is created on. Each numeric field
        // uses one of these to read its element's first text child.
        System.Xml.Xsl.Runtime.NodeKindContentIterator v12_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v13_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v14_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v15_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v16_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.NodeKindContentIterator v17_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v18_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v19_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v1a_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v1b_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.NodeKindContentIterator v1c_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v1d_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v1e_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v1f_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v20_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.NodeKindContentIterator v21_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v22_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v23_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v24_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v25_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.NodeKindContentIterator v26_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v27_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v28_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v29_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v2a_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.NodeKindContentIterator v2b_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v2c_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v2d_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v2e_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.ElementContentIterator v2f_0_ic = new System.Xml.Xsl.Runtime.ElementContentIterator();
        System.Xml.Xsl.Runtime.NodeKindContentIterator v30_0_ic = new System.Xml.Xsl.Runtime.NodeKindContentIterator();
        // Every write in this method goes to this one output object. The HTML appears in the exact
        // order of the calls below.
        System.Xml.Xsl.Runtime.XmlQueryOutput output = runtime.Output;
        // The table is opened with the checked call, so the output itself tracks it. It is closed
        // by the plain WriteEndElement at the very end.
        output.WriteStartElementLocalName("table");
        output.StartElementContentUnchecked();
        // First row: origin, situation code and ST base mode. Each row repeats the same sequence:
        // open tr, add class col-3, open content, then its td cells.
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
        // The span opens with a checked call, unlike the td and label around it. Its content phase
        // is then started by whatever writes into it: the checked WriteString calls, the helper it
        // is handed to, or the explicit StartElementContentUnchecked in the code field.
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // CreateOrReuse lets the sequence object kept in originNodes be reused, so its buffer is not
        // rebuilt each time.
        originNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(originNodes);
        // Three fixed levels (names 163, 164, 198) lead to the field element (166). All names
        // share the namespace at atom index 1. If an element name or namespace does not match at
        // any level, the loop finds nothing and the span stays empty.
        v2_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v2_0_ic.MoveNext()) {
            v3_0_ic.Create(v2_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v3_0_ic.MoveNext()) {
                v4_0_ic.Create(v3_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v4_0_ic.MoveNext()) {
                    v5_0_ic.Create(v4_0_ic.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (v5_0_ic.MoveNext()) {
                        // The iterator's Current navigator moves on with the next MoveNext, so a
                        // copy is stored in order to keep this node's position. With several
                        // matches at any level, every combination is visited and stored in
                        // document order.
                        originNodes.AddClone(v5_0_ic.Current);
                    }
                }
            }
        }
        // The whole gathered sequence, which may be empty, is handed over after the walk ends. The
        // span is therefore still open, with its class attribute set, while WriteOrigin writes.
        WriteOrigin(runtime, originNodes);
        // Closes the span with the checked call, which matches how the span was opened.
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
        // Set once any code element equals "201". Each of the four nested loops tests it, so the
        // search stops at the first hit instead of walking the rest of the document.
        bool codeFound = false;
        v6_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        // Same three fixed levels as the origin walk, but the last step looks for name 194 instead
        // of 166.
        while (!codeFound && v6_0_ic.MoveNext()) {
            v7_0_ic.Create(v6_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (!codeFound && v7_0_ic.MoveNext()) {
                v8_0_ic.Create(v7_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (!codeFound && v8_0_ic.MoveNext()) {
                    v9_0_ic.Create(v8_0_ic.Current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
                    while (!codeFound && v9_0_ic.MoveNext()) {
                        // An exact ordinal comparison of the element's string value. So "201"
                        // matches, but " 201", "0201" or "201.0" do not, and a later matching
                        // element is never reached once one has matched.
                        if (string.Equals(v9_0_ic.Current.Value, "201")) {
                            codeFound = true;
                        }
                    }
                }
            }
        }
        // The span's content is opened only when there is text to write. When nothing matched, the
        // span is closed straight after its class attribute and comes out empty.
        if (codeFound) {
            output.StartElementContentUnchecked();
            // The leading newline and the indentation are part of the written text, so they appear
            // inside the span exactly as given here.
            output.WriteStringUnchecked("\n              201 - Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por Substituição Tributária\n            ");
        }
        // Closes the span whether or not its content was opened above.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Modalidade de determinação da BC do ICMS ST");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // This uses its own sequence, modalityNodes, so the origin nodes gathered earlier are not mixed
        // in with these.
        modalityNodes = System.Xml.Xsl.Runtime.XmlQueryNodeSequence.CreateOrReuse(modalityNodes);
        // Same walk as the origin field, with final name 175. Every match is cloned into
        // modalityNodes in document order.
        va_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (va_0_ic.MoveNext()) {
            vb_0_ic.Create(va_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (vb_0_ic.MoveNext()) {
                vc_0_ic.Create(vb_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (vc_0_ic.MoveNext()) {
                    vd_0_ic.Create(vc_0_ic.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                    while (vd_0_ic.MoveNext()) {
                        modalityNodes.AddClone(vd_0_ic.Current);
                    }
                }
            }
        }
        // The modality sequence is passed whole, as with WriteOrigin. WriteStBaseMode writes into
        // the span that is still open.
        WriteStBaseMode(runtime, modalityNodes);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Second row: margin percentage, base reduction percentage and base value. All three are
        // numeric fields.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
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
        // Final name 174. Unlike the earlier fields, each match is written out straight away, with
        // no sequence gathered first.
        ve_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (ve_0_ic.MoveNext()) {
            vf_0_ic.Create(ve_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (vf_0_ic.MoveNext()) {
                v10_0_ic.Create(vf_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v10_0_ic.MoveNext()) {
                    v11_0_ic.Create(v10_0_ic.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                    while (v11_0_ic.MoveNext()) {
                        // Only the first text child is read. If a comment splits the element's
                        // text, anything after the first text node is ignored.
                        v12_0_ic.Create(v11_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v12_0_ic.MoveNext() ? "" : v12_0_ic.Current.Value)), DecimalFormat125(runtime)));
                    }
                }
            }
        }
        // Closes the span opened for the margin value, after any number of formatted matches,
        // including none.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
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
        // Final name 173. The value is formatted through DecimalFormat126, so its pattern can
        // differ from the margin's pattern.
        v13_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v13_0_ic.MoveNext()) {
            v14_0_ic.Create(v13_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v14_0_ic.MoveNext()) {
                v15_0_ic.Create(v14_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v15_0_ic.MoveNext()) {
                    v16_0_ic.Create(v15_0_ic.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                    while (v16_0_ic.MoveNext()) {
                        v17_0_ic.Create(v16_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        // Same first-text-child rule and empty-to-NaN behaviour as the margin
                        // field.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v17_0_ic.MoveNext() ? "" : v17_0_ic.Current.Value)), DecimalFormat126(runtime)));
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
        output.WriteStringUnchecked("Valor da BC do ICMS ST");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Final name 142, which is the only final name here outside the 166 to 198 range. The path
        // above it is the same three levels.
        v18_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v18_0_ic.MoveNext()) {
            v19_0_ic.Create(v18_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v19_0_ic.MoveNext()) {
                v1a_0_ic.Create(v19_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v1a_0_ic.MoveNext()) {
                    // The base value element is matched by name 142 under the same parent level
                    // (198) as the other fields.
                    v1b_0_ic.Create(v1a_0_ic.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                    while (v1b_0_ic.MoveNext()) {
                        v1c_0_ic.Create(v1b_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v1c_0_ic.MoveNext() ? "" : v1c_0_ic.Current.Value)), DecimalFormat127(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Third row: ST rate, ST amount and the credit rate used for calculation.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Alíquota do imposto do ICMS ST ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Final name 171, formatted through DecimalFormat128.
        v1d_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v1d_0_ic.MoveNext()) {
            v1e_0_ic.Create(v1d_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v1e_0_ic.MoveNext()) {
                v1f_0_ic.Create(v1e_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v1f_0_ic.MoveNext()) {
                    v20_0_ic.Create(v1f_0_ic.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                    while (v20_0_ic.MoveNext()) {
                        v21_0_ic.Create(v20_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        // A value such as "18" becomes 18.0 before formatting. How many decimal
                        // places appear depends only on the pattern of DecimalFormat128.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v21_0_ic.MoveNext() ? "" : v21_0_ic.Current.Value)), DecimalFormat128(runtime)));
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
        // Unlike most labels, this text carries line breaks and indentation, so the label's
        // content includes that whitespace.
        output.WriteStringUnchecked("\n            Valor do ICMS ST\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Final name 172, formatted through DecimalFormat129.
        v22_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v22_0_ic.MoveNext()) {
            v23_0_ic.Create(v22_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v23_0_ic.MoveNext()) {
                v24_0_ic.Create(v23_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v24_0_ic.MoveNext()) {
                    v25_0_ic.Create(v24_0_ic.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                    while (v25_0_ic.MoveNext()) {
                        v26_0_ic.Create(v25_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v26_0_ic.MoveNext() ? "" : v26_0_ic.Current.Value)), DecimalFormat129(runtime)));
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
        output.WriteStringUnchecked("Alíquota aplicável de cálculo do crédito");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Final name 195, formatted through DecimalFormat130.
        v27_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v27_0_ic.MoveNext()) {
            v28_0_ic.Create(v27_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v28_0_ic.MoveNext()) {
                v29_0_ic.Create(v28_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v29_0_ic.MoveNext()) {
                    v2a_0_ic.Create(v29_0_ic.Current, runtime.GetAtomizedName(195), runtime.GetAtomizedName(1));
                    while (v2a_0_ic.MoveNext()) {
                        v2b_0_ic.Create(v2a_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v2b_0_ic.MoveNext() ? "" : v2b_0_ic.Current.Value)), DecimalFormat130(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Fourth row, which holds only the credit amount cell. The row still gets class col-3 like
        // the full rows.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        // Like the ST amount label, this text keeps its line breaks and indentation.
        output.WriteStringUnchecked("\n            Valor crédito do ICMS\n          ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Final name 196, formatted through DecimalFormat131. This is the last of the seven
        // numeric fields, which use DecimalFormat125 to DecimalFormat131 in turn.
        v2c_0_ic.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (v2c_0_ic.MoveNext()) {
            v2d_0_ic.Create(v2c_0_ic.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (v2d_0_ic.MoveNext()) {
                v2e_0_ic.Create(v2d_0_ic.Current, runtime.GetAtomizedName(198), runtime.GetAtomizedName(1));
                while (v2e_0_ic.MoveNext()) {
                    v2f_0_ic.Create(v2e_0_ic.Current, runtime.GetAtomizedName(196), runtime.GetAtomizedName(1));
                    while (v2f_0_ic.MoveNext()) {
                        v30_0_ic.Create(v2f_0_ic.Current, System.Xml.XPath.XPathNodeType.Text);
                        // Same rules as the other numeric fields: only the first text child is
                        // read, a missing text child gives NaN, and repeated matches are written
                        // next to each other.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(System.Xml.Xsl.Runtime.XsltConvert.ToDouble((!v30_0_ic.MoveNext() ? "" : v30_0_ic.Current.Value)), DecimalFormat131(runtime)));
                    }
                }
            }
        }
        // Closes the credit amount span. The td and tr that follow are closed with the unchecked
        // calls, because their nesting is fixed in this method.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Ends the single-cell fourth row. No padding cells are added to match the three-cell
        // rows.
        output.WriteEndElementUnchecked("tr");
        // Closes the table opened at the start with the checked call, which ends the method's
        // single top-level element.
        output.WriteEndElement();
    }
}
#pragma warning restore 1591
