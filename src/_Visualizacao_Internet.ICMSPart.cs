using System.Xml;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.Schema;
using System.Xml.XPath;

public static partial class _Visualizacao_Internet {
    /// <summary>
    /// Writes the ICMS block as an HTML table of five rows, each holding three cells. A cell is a
    /// label followed by a span with class linha. Every value is found under the context node
    /// through the same chain of names 163, 164 and 187, and then the field's own name. Nothing is
    /// required to match: a missing field leaves its span empty, or hands an empty sequence to a
    /// helper.
    /// </summary>
    private static void ICMSPart(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        // The table opened here is closed by the final WriteEndElement. Every row between carries
        // class col-3 and exactly three cells, so a cell added or removed has to be balanced
        // within its row to keep that count.
        output.WriteStartElementLocalName("table");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        {
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("Origem da Mercadoria");
                }
                output.WriteEndElementUnchecked("label");
                // The span is opened with the checked call and closed by the plain WriteEndElement
                // below. Keep these two paired, because the content between them comes from a
                // helper or a loop that may write nothing at all.
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                // All matches across every item are collected into one sequence. WriteOrigin is
                // then called exactly once with it.
                XmlQueryNodeSequence seq = new XmlQueryNodeSequence();
                // One iterator per level is reused. Create resets it for each new parent, so the
                // inner iterators are rebuilt on every step of the outer ones.
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                // Each level visits all matching children in the namespace given by name 1. Values
                // from several roots, items and groups are therefore all gathered, in document
                // order.
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                seq.AddClone(fields.Current);
                            }
                        }
                    }
                }
                // This is called even when seq is empty, so WriteOrigin alone decides what an
                // empty cell shows.
                WriteOrigin(runtime, seq);
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    // The leading newline and indentation are part of the label text and are
                    // written verbatim, followed by an empty br element inside the label.
                    output.WriteStringUnchecked("\n            Tributação do ICMS");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                // This is the same walk as the origin cell with field name 167. The matches are
                // collected first and passed together in a single call.
                XmlQueryNodeSequence seq = new XmlQueryNodeSequence();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                seq.AddClone(fields.Current);
                            }
                        }
                    }
                }
                // This is called once, possibly with an empty sequence.
                WriteTaxSituation(runtime, seq);
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Modalidade ");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                // This is the same walk with field name 168, collected into one sequence before
                // the single call below.
                XmlQueryNodeSequence seq = new XmlQueryNodeSequence();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                seq.AddClone(fields.Current);
                            }
                        }
                    }
                }
                // This is called once, possibly with an empty sequence.
                WriteBaseMode(runtime, seq);
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        {
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Percentual Redução de BC ");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            // The numeric cells differ from one another only in the field name
                            // read and the decimal format applied. Here it is name 177 with
                            // DecimalFormat109; the cells that follow pair 138 with 110, 169 with
                            // 111, 141 with 112, 173 with 113, 174 with 114, 142 with 115, 171
                            // with 116, 172 with 117 and 188 with 118. Move the name and the
                            // format together when a cell is changed.
                            fields.Create(groups.Current, runtime.GetAtomizedName(177), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat109(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Valor da BC do ICMS");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses the same first-text-child rule as the other numeric
                                // cells. A missing text child shows the NaN text of
                                // DecimalFormat110.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat110(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Alíquota do Imposto");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // Each match writes its own formatted number. Several items
                                // produce several numbers concatenated in this span.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat111(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        {
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Valor");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This follows the same rule as the other numeric cells: the first
                                // text child is read, an empty value turns into NaN, and there is
                                // no separator between matches.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat112(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Modalidade de Determinação da BC do ICMS ST");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                // This starts as null so that no sequence is allocated when no element matches.
                XmlQueryNodeSequence textNodes = null;
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                // CreateOrReuse returns the same sequence object, cleared, for
                                // every matched element. WriteStBaseMode therefore sees only this
                                // element's text children and must not keep a reference to the
                                // sequence after it returns.
                                textNodes = XmlQueryNodeSequence.CreateOrReuse(textNodes);
                                text.Create(fields.Current, XPathNodeType.Text);
                                while (text.MoveNext()) {
                                    textNodes.AddClone(text.Current);
                                }
                                // Unlike the origin, tax situation and base mode cells, this
                                // helper runs once per matched element rather than once over all
                                // matches. Two matches make it write twice into the same span.
                                // With no match it is never called and the span stays empty.
                                WriteStBaseMode(runtime, textNodes);
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Percentual da Redução de BC do ICMS ST");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses DecimalFormat113, which is distinct from the format of
                                // the other reduction percentage in the second row.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat113(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        {
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Percentual da Margen de Valor Adicionado do ICMS ST");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses the same empty-to-NaN path as the other numeric cells,
                                // formatted with DecimalFormat114.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat114(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Valor da BC do ICMS ST");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses the same first-text-child rule, formatted with
                                // DecimalFormat115.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat115(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Alíquota do Imposto do ICMS ST");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses the same first-text-child rule, formatted with
                                // DecimalFormat116.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat116(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
        }
        output.WriteEndElementUnchecked("tr");
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        {
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Valor do ICMS ST");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses the same first-text-child rule, formatted with
                                // DecimalFormat117.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat117(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            Percentual da BC operação própria");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                output.WriteStartElementLocalName("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                ElementContentIterator roots = new ElementContentIterator();
                ElementContentIterator items = new ElementContentIterator();
                ElementContentIterator groups = new ElementContentIterator();
                ElementContentIterator fields = new ElementContentIterator();
                NodeKindContentIterator text = new NodeKindContentIterator();
                roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                while (roots.MoveNext()) {
                    items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                    while (items.MoveNext()) {
                        groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                        while (groups.MoveNext()) {
                            fields.Create(groups.Current, runtime.GetAtomizedName(188), runtime.GetAtomizedName(1));
                            while (fields.MoveNext()) {
                                text.Create(fields.Current, XPathNodeType.Text);
                                // This uses the same first-text-child rule, formatted with
                                // DecimalFormat118.
                                output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(text.MoveNext() ? text.Current.Value : ""), DecimalFormat118(runtime)));
                            }
                        }
                    }
                }
                output.WriteEndElement();
            }
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            {
                output.WriteStartElementUnchecked("label");
                output.StartElementContentUnchecked();
                {
                    output.WriteStringUnchecked("\n            UF");
                    output.WriteStartElementUnchecked("br");
                    output.StartElementContentUnchecked();
                    output.WriteEndElementUnchecked("br");
                }
                output.WriteEndElementUnchecked("label");
                // This span uses the unchecked open with an explicit content start and a named
                // close. Its only content is the single string written below, which needs no state
                // tracking.
                output.WriteStartElementUnchecked("span");
                output.WriteStartAttributeUnchecked("class");
                output.WriteStringUnchecked("linha");
                output.WriteEndAttributeUnchecked();
                output.StartElementContentUnchecked();
                {
                    string token0 = "";
                    bool found = false;
                    ElementContentIterator roots = new ElementContentIterator();
                    ElementContentIterator items = new ElementContentIterator();
                    ElementContentIterator groups = new ElementContentIterator();
                    ElementContentIterator fields = new ElementContentIterator();
                    roots.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
                    // The found flag stops every level of the walk as soon as the first match is
                    // read. Only the first UF value in document order is shown, even when several
                    // items carry one.
                    while (!found && roots.MoveNext()) {
                        items.Create(roots.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
                        while (!found && items.MoveNext()) {
                            groups.Create(items.Current, runtime.GetAtomizedName(187), runtime.GetAtomizedName(1));
                            while (!found && groups.MoveNext()) {
                                fields.Create(groups.Current, runtime.GetAtomizedName(189), runtime.GetAtomizedName(1));
                                // This is an if, not a loop, so each group is tested for one field
                                // only. A group without the field is passed over and the search
                                // continues with the next group.
                                if (fields.MoveNext()) {
                                    // Value is the element's whole string value, including the
                                    // text of any descendants. The numeric cells read only the
                                    // first direct text child.
                                    token0 = fields.Current.Value;
                                    found = true;
                                }
                            }
                        }
                    }
                    // This is written even when nothing matched. token0 then stays empty and the
                    // span is emitted with no text.
                    output.WriteStringUnchecked(token0);
                }
                output.WriteEndElementUnchecked("span");
            }
            output.WriteEndElementUnchecked("td");
        }
        output.WriteEndElementUnchecked("tr");
        // This closes the table and must stay the last write, so that every row ends up inside it.
        output.WriteEndElement();
    }
}
