/*
 * Renders HTML table markup for two ICMS tax groups, writing through the runtime's XmlQueryOutput.
 * For each field, ICMS40 and ICMS51 walk four levels of child elements down from the context node
 * and gather the matching leaf nodes in an XmlQueryNodeSequence. They then pass those nodes to a
 * shared writer: WriteOrigin, WriteTaxSituation and WriteBaseMode turn codes into labelled texts
 * through WriteCodeTexts and SequenceHasValue, while WriteAmount and inline format-number calls
 * render numbers. Everything goes to the single runtime.Output stream, so each method must close
 * every element it opens, in order, before the next cell starts.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class _Visualizacao_Internet {
    /// <summary>
    /// Writes one table with two rows. The col-2 row holds the origin and the tax situation, the
    /// latter spanning two columns. The col-3 row holds the relief amount, then one reason cell for
    /// each matching element. Every iterator is a default struct that is set up by Create right
    /// before its loop, and every sequence starts as null.
    /// </summary>
    private static void ICMS40(XmlQueryRuntime runtime, XPathNavigator context) {
      XmlQueryNodeSequence originSequence = default(XmlQueryNodeSequence);
      ElementContentIterator originIter1 = default(ElementContentIterator);
      ElementContentIterator originIter2 = default(ElementContentIterator);
      ElementContentIterator originIter3 = default(ElementContentIterator);
      ElementContentIterator originIter4 = default(ElementContentIterator);
      XmlQueryNodeSequence taxationSequence = default(XmlQueryNodeSequence);
      ElementContentIterator taxationIter1 = default(ElementContentIterator);
      ElementContentIterator taxationIter2 = default(ElementContentIterator);
      ElementContentIterator taxationIter3 = default(ElementContentIterator);
      ElementContentIterator taxationIter4 = default(ElementContentIterator);
      XmlQueryNodeSequence reliefValueSequence = default(XmlQueryNodeSequence);
      ElementContentIterator reliefValueIter1 = default(ElementContentIterator);
      ElementContentIterator reliefValueIter2 = default(ElementContentIterator);
      ElementContentIterator reliefValueIter3 = default(ElementContentIterator);
      ElementContentIterator reliefValueIter4 = default(ElementContentIterator);
      ElementContentIterator reasonIter1 = default(ElementContentIterator);
      ElementContentIterator reasonIter2 = default(ElementContentIterator);
      ElementContentIterator reasonIter3 = default(ElementContentIterator);
      ElementContentIterator reasonIter4 = default(ElementContentIterator);
      XmlQueryNodeSequence reasonSequence = default(XmlQueryNodeSequence);
      NodeKindContentIterator reasonTextIter = default(NodeKindContentIterator);
      // Cached once because every write below goes to this same output, in document order.
      XmlQueryOutput output = runtime.Output;
      // A table, tr, td or span opened here is closed further down by a matching WriteEndElement
      // or WriteEndElementUnchecked. Moving a cell's writes requires moving its end calls with it.
      output.WriteStartElementLocalName("table");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("tr");
      // The attribute is written after the start tag and before any content; the output does not
      // accept attributes once element content has begun.
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("col-2");
      output.WriteEndAttributeUnchecked();
      output.WriteStartElementLocalName("td");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("label");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Origem da Mercadoria");
      output.WriteEndElementUnchecked("label");
      // CreateOrReuse makes a new sequence when given null and otherwise reuses the one passed in,
      // so the sequence holds only the nodes added by the loops that follow.
      originSequence = XmlQueryNodeSequence.CreateOrReuse(originSequence);
      // The four nested loops walk a path of child elements with the local names at atomized
      // indexes 163, 164, 179 and 166, all in the namespace at index 1. Every match at every level
      // is followed, so two matching parents yield two leaf nodes.
      for (originIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); originIter1.MoveNext();) {
        for (originIter2.Create(originIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); originIter2.MoveNext();) {
          for (originIter3.Create(originIter2.Current, runtime.GetAtomizedName(179), runtime.GetAtomizedName(1)); originIter3.MoveNext();) {
            for (originIter4.Create(originIter3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1)); originIter4.MoveNext();) {
              // The iterator's Current navigator is moved as iteration continues, so a clone is
              // stored to keep each leaf's position.
              originSequence.AddClone(originIter4.Current);
            }
          }
        }
      }
      // When no leaf matched, the sequence is empty and WriteOrigin writes nothing, leaving the
      // cell with only its label.
      WriteOrigin(runtime, originSequence);
      // Closes the td opened for the origin cell.
      output.WriteEndElement();
      output.WriteStartElementLocalName("td");
      // colspan 2 lets the tax situation cell fill the rest of the col-2 row next to the origin
      // cell.
      output.WriteStartAttributeUnchecked("colspan");
      output.WriteStringUnchecked("2");
      output.WriteEndAttributeUnchecked();
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("label");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Tributação do ICMS");
      output.WriteEndElementUnchecked("label");
      taxationSequence = XmlQueryNodeSequence.CreateOrReuse(taxationSequence);
      for (taxationIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); taxationIter1.MoveNext();) {
        for (taxationIter2.Create(taxationIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); taxationIter2.MoveNext();) {
          for (taxationIter3.Create(taxationIter2.Current, runtime.GetAtomizedName(179), runtime.GetAtomizedName(1)); taxationIter3.MoveNext();) {
            // Same path as the origin, except the leaf name at index 167.
            for (taxationIter4.Create(taxationIter3.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1)); taxationIter4.MoveNext();) {
              taxationSequence.AddClone(taxationIter4.Current);
            }
          }
        }
      }
      // Codes are compared as exact strings, so a leaf holding "40" prints "40 - Isenta" but a
      // leaf holding "4" prints nothing.
      WriteTaxSituation(runtime, taxationSequence);
      output.WriteEndElement();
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
      output.WriteStringUnchecked("Valor ICMS desoneração");
      output.WriteEndElementUnchecked("label");
      // The span gets its class attribute before the amount text is written into it.
      output.WriteStartElementLocalName("span");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("linha");
      output.WriteEndAttributeUnchecked();
      reliefValueSequence = XmlQueryNodeSequence.CreateOrReuse(reliefValueSequence);
      for (reliefValueIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); reliefValueIter1.MoveNext();) {
        for (reliefValueIter2.Create(reliefValueIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); reliefValueIter2.MoveNext();) {
          for (reliefValueIter3.Create(reliefValueIter2.Current, runtime.GetAtomizedName(179), runtime.GetAtomizedName(1)); reliefValueIter3.MoveNext();) {
            // The leaf at index 141 under the 179 step supplies the relief amount.
            for (reliefValueIter4.Create(reliefValueIter3.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1)); reliefValueIter4.MoveNext();) {
              reliefValueSequence.AddClone(reliefValueIter4.Current);
            }
          }
        }
      }
      // WriteAmount formats at most one number, even when several leaf nodes matched.
      WriteAmount(runtime, reliefValueSequence);
      // Closes the span; the next line closes its td.
      output.WriteEndElement();
      output.WriteEndElementUnchecked("td");
      // Unlike the cells above, the reason cell is written inside the loops. There is one td per
      // matching leaf at index 180, and no td at all when the element is absent, which leaves the
      // col-3 row with only the amount cell.
      for (reasonIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); reasonIter1.MoveNext();) {
        for (reasonIter2.Create(reasonIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); reasonIter2.MoveNext();) {
          for (reasonIter3.Create(reasonIter2.Current, runtime.GetAtomizedName(179), runtime.GetAtomizedName(1)); reasonIter3.MoveNext();) {
            for (reasonIter4.Create(reasonIter3.Current, runtime.GetAtomizedName(180), runtime.GetAtomizedName(1)); reasonIter4.MoveNext();) {
              output.WriteStartElementUnchecked("td");
              output.StartElementContentUnchecked();
              output.WriteStartElementUnchecked("label");
              output.StartElementContentUnchecked();
              output.WriteStringUnchecked("Motivo da desoneração do ICMS");
              output.WriteEndElementUnchecked("label");
              output.WriteStartElementLocalName("span");
              output.WriteStartAttributeUnchecked("class");
              output.WriteStringUnchecked("linha");
              output.WriteEndAttributeUnchecked();
              // The reset sits inside the loop so each reason cell tests only its own element's
              // text. Without it, codes from earlier elements would also print in later cells.
              reasonSequence = XmlQueryNodeSequence.CreateOrReuse(reasonSequence);
              // Only direct text children are collected; text inside nested child elements is not
              // seen.
              for (reasonTextIter.Create(reasonIter4.Current, XPathNodeType.Text); reasonTextIter.MoveNext();) {
                reasonSequence.AddClone(reasonTextIter.Current);
              }
              // Each code is tested on its own, so a value of "7" writes "7 - SUFRAMA". A value
              // such as "8", or one with surrounding spaces, matches no test and leaves the span
              // empty.
              if (SequenceHasValue(reasonSequence, "1")) {
                output.WriteString("1 - Táxi");
              }
              if (SequenceHasValue(reasonSequence, "2")) {
                output.WriteString("2 - Deficiente Físico");
              }
              if (SequenceHasValue(reasonSequence, "3")) {
                output.WriteString("3 - Produtor Agropecuário");
              }
              if (SequenceHasValue(reasonSequence, "4")) {
                output.WriteString("4 - Frotista/Locadora");
              }
              if (SequenceHasValue(reasonSequence, "5")) {
                output.WriteString("5 - Diplomático/Consular");
              }
              if (SequenceHasValue(reasonSequence, "6")) {
                output.WriteString("6 - Utilitários e Motocicletas da  Amazônia Ocidental e Áreas de Livre Comércio");
              }
              if (SequenceHasValue(reasonSequence, "7")) {
                output.WriteString("7 - SUFRAMA");
              }
              if (SequenceHasValue(reasonSequence, "9")) {
                output.WriteString("9 - outros");
              }
              // Closes the reason span; the cell's td is closed next, still inside the loop.
              output.WriteEndElement();
              output.WriteEndElementUnchecked("td");
            }
          }
        }
      }
      // Closes the col-3 row and then the table, finishing the output begun at the first table
      // start.
      output.WriteEndElementUnchecked("tr");
      output.WriteEndElement();
    }
    /// <summary>
    /// Returns true as soon as any node's string value equals the given value, and false for an
    /// empty sequence. For example, nodes "1" and "3" tested against "3" return true on the second
    /// node.
    /// </summary>
    private static bool SequenceHasValue(XmlQueryNodeSequence sequence, string value) {
      // Viewed as IList<XPathNavigator> so nodes can be read by index and Count without an
      // enumerator.
      IList<XPathNavigator> nodes = sequence;
      for (int index = 0; index < nodes.Count; index++) {
        // string.Equals is an ordinal, case-sensitive comparison with no trimming, so " 1" or "01"
        // do not equal "1".
        if (string.Equals(nodes[index].Value, value)) {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// The ICMS51 table. Unlike ICMS40, it writes origin and taxation in their own table, and then
    /// a second table with base mode, base reduction, base value, rate and tax amount. It has no
    /// waiver fields.
    /// </summary>
    private static void ICMS51(XmlQueryRuntime runtime, XPathNavigator context) {
      // ICMS51 declares its iterators the same way as ICMS40, but its third path step uses the
      // name at index 181 instead of 179. Each field's path below therefore starts with indexes
      // 163, 164 and 181.
      XmlQueryNodeSequence originSequence = default(XmlQueryNodeSequence);
      ElementContentIterator originIter1 = default(ElementContentIterator);
      ElementContentIterator originIter2 = default(ElementContentIterator);
      ElementContentIterator originIter3 = default(ElementContentIterator);
      ElementContentIterator originIter4 = default(ElementContentIterator);
      XmlQueryNodeSequence taxationSequence = default(XmlQueryNodeSequence);
      ElementContentIterator taxationIter1 = default(ElementContentIterator);
      ElementContentIterator taxationIter2 = default(ElementContentIterator);
      ElementContentIterator taxationIter3 = default(ElementContentIterator);
      ElementContentIterator taxationIter4 = default(ElementContentIterator);
      XmlQueryNodeSequence baseModeSequence = default(XmlQueryNodeSequence);
      ElementContentIterator baseModeIter1 = default(ElementContentIterator);
      ElementContentIterator baseModeIter2 = default(ElementContentIterator);
      ElementContentIterator baseModeIter3 = default(ElementContentIterator);
      ElementContentIterator baseModeIter4 = default(ElementContentIterator);
      ElementContentIterator reductionIter1 = default(ElementContentIterator);
      ElementContentIterator reductionIter2 = default(ElementContentIterator);
      ElementContentIterator reductionIter3 = default(ElementContentIterator);
      ElementContentIterator reductionIter4 = default(ElementContentIterator);
      NodeKindContentIterator reductionTextIter = default(NodeKindContentIterator);
      XmlQueryNodeSequence baseValueSequence = default(XmlQueryNodeSequence);
      ElementContentIterator baseValueIter1 = default(ElementContentIterator);
      ElementContentIterator baseValueIter2 = default(ElementContentIterator);
      ElementContentIterator baseValueIter3 = default(ElementContentIterator);
      ElementContentIterator baseValueIter4 = default(ElementContentIterator);
      ElementContentIterator rateIter1 = default(ElementContentIterator);
      ElementContentIterator rateIter2 = default(ElementContentIterator);
      ElementContentIterator rateIter3 = default(ElementContentIterator);
      ElementContentIterator rateIter4 = default(ElementContentIterator);
      NodeKindContentIterator rateTextIter = default(NodeKindContentIterator);
      XmlQueryNodeSequence taxValueSequence = default(XmlQueryNodeSequence);
      ElementContentIterator taxValueIter1 = default(ElementContentIterator);
      ElementContentIterator taxValueIter2 = default(ElementContentIterator);
      ElementContentIterator taxValueIter3 = default(ElementContentIterator);
      ElementContentIterator taxValueIter4 = default(ElementContentIterator);
      XmlQueryOutput output = runtime.Output;
      output.WriteStartElementLocalName("table");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("tr");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("col-2");
      output.WriteEndAttributeUnchecked();
      // The origin cell here matches ICMS40's, with only the parent step changed to index 181.
      output.WriteStartElementLocalName("td");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("label");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Origem da Mercadoria");
      output.WriteEndElementUnchecked("label");
      originSequence = XmlQueryNodeSequence.CreateOrReuse(originSequence);
      for (originIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); originIter1.MoveNext();) {
        for (originIter2.Create(originIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); originIter2.MoveNext();) {
          for (originIter3.Create(originIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); originIter3.MoveNext();) {
            for (originIter4.Create(originIter3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1)); originIter4.MoveNext();) {
              originSequence.AddClone(originIter4.Current);
            }
          }
        }
      }
      WriteOrigin(runtime, originSequence);
      output.WriteEndElement();
      // No colspan here, unlike ICMS40, so the tax situation takes one column of the col-2 row.
      output.WriteStartElementLocalName("td");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("label");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Tributação do ICMS");
      output.WriteEndElementUnchecked("label");
      taxationSequence = XmlQueryNodeSequence.CreateOrReuse(taxationSequence);
      for (taxationIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); taxationIter1.MoveNext();) {
        for (taxationIter2.Create(taxationIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); taxationIter2.MoveNext();) {
          for (taxationIter3.Create(taxationIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); taxationIter3.MoveNext();) {
            for (taxationIter4.Create(taxationIter3.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1)); taxationIter4.MoveNext();) {
              taxationSequence.AddClone(taxationIter4.Current);
            }
          }
        }
      }
      WriteTaxSituation(runtime, taxationSequence);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("tr");
      // Closes the first table; the base and rate fields follow in a separate table that starts on
      // the next line.
      output.WriteEndElement();
      output.WriteStartElementLocalName("table");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("tr");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("col-3");
      output.WriteEndAttributeUnchecked();
      output.WriteStartElementLocalName("td");
      output.StartElementContentUnchecked();
      output.WriteStartElementUnchecked("label");
      output.StartElementContentUnchecked();
      output.WriteStringUnchecked("Modalidade de determinação da BC do ICMS");
      output.WriteEndElementUnchecked("label");
      // The leaf at index 168 holds the base mode code, which WriteBaseMode prints as "0 - Margem
      // Valor Agregado (%)" through "3 - Valor da operação".
      baseModeSequence = XmlQueryNodeSequence.CreateOrReuse(baseModeSequence);
      for (baseModeIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); baseModeIter1.MoveNext();) {
        for (baseModeIter2.Create(baseModeIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); baseModeIter2.MoveNext();) {
          for (baseModeIter3.Create(baseModeIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); baseModeIter3.MoveNext();) {
            for (baseModeIter4.Create(baseModeIter3.Current, runtime.GetAtomizedName(168), runtime.GetAtomizedName(1)); baseModeIter4.MoveNext();) {
              baseModeSequence.AddClone(baseModeIter4.Current);
            }
          }
        }
      }
      WriteBaseMode(runtime, baseModeSequence);
      output.WriteEndElement();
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
      // The reduction percentage uses no sequence: each matching leaf at index 177 is formatted
      // and written as soon as it is reached. Several matches would print their numbers back to
      // back with no separator.
      for (reductionIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); reductionIter1.MoveNext();) {
        for (reductionIter2.Create(reductionIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); reductionIter2.MoveNext();) {
          for (reductionIter3.Create(reductionIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); reductionIter3.MoveNext();) {
            for (reductionIter4.Create(reductionIter3.Current, runtime.GetAtomizedName(177), runtime.GetAtomizedName(1)); reductionIter4.MoveNext();) {
              // The text iterator is recreated for each leaf so it starts at that leaf's first
              // text child.
              reductionTextIter.Create(reductionIter4.Current, XPathNodeType.Text);
              output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!reductionTextIter.MoveNext() ? "" : reductionTextIter.Current.Value), DecimalFormat95(runtime)));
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
      output.WriteStringUnchecked("Valor da BC do ICMS");
      output.WriteEndElementUnchecked("label");
      output.WriteStartElementLocalName("span");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("linha");
      output.WriteEndAttributeUnchecked();
      baseValueSequence = XmlQueryNodeSequence.CreateOrReuse(baseValueSequence);
      for (baseValueIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); baseValueIter1.MoveNext();) {
        for (baseValueIter2.Create(baseValueIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); baseValueIter2.MoveNext();) {
          for (baseValueIter3.Create(baseValueIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); baseValueIter3.MoveNext();) {
            // The leaf at index 138 is the base value, written through WriteAmount like the other
            // amounts.
            for (baseValueIter4.Create(baseValueIter3.Current, runtime.GetAtomizedName(138), runtime.GetAtomizedName(1)); baseValueIter4.MoveNext();) {
              baseValueSequence.AddClone(baseValueIter4.Current);
            }
          }
        }
      }
      WriteAmount(runtime, baseValueSequence);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("td");
      // Closes the first col-3 row; the rate and tax value form a second col-3 row in the same
      // table.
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
      output.WriteStringUnchecked("Alíquota do imposto");
      output.WriteEndElementUnchecked("label");
      output.WriteStartElementLocalName("span");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("linha");
      output.WriteEndAttributeUnchecked();
      for (rateIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); rateIter1.MoveNext();) {
        for (rateIter2.Create(rateIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); rateIter2.MoveNext();) {
          for (rateIter3.Create(rateIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); rateIter3.MoveNext();) {
            // The rate comes from the leaf at index 169 and is handled like the reduction: first
            // text child, converted to double, written for each match.
            for (rateIter4.Create(rateIter3.Current, runtime.GetAtomizedName(169), runtime.GetAtomizedName(1)); rateIter4.MoveNext();) {
              rateTextIter.Create(rateIter4.Current, XPathNodeType.Text);
              // DecimalFormat96 is a separate format from the DecimalFormat95 used for the
              // reduction, so the two percentages can be rendered differently.
              output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(!rateTextIter.MoveNext() ? "" : rateTextIter.Current.Value), DecimalFormat96(runtime)));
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
      output.WriteStringUnchecked("Valor do ICMS");
      output.WriteEndElementUnchecked("label");
      output.WriteStartElementLocalName("span");
      output.WriteStartAttributeUnchecked("class");
      output.WriteStringUnchecked("linha");
      output.WriteEndAttributeUnchecked();
      taxValueSequence = XmlQueryNodeSequence.CreateOrReuse(taxValueSequence);
      for (taxValueIter1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1)); taxValueIter1.MoveNext();) {
        for (taxValueIter2.Create(taxValueIter1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1)); taxValueIter2.MoveNext();) {
          for (taxValueIter3.Create(taxValueIter2.Current, runtime.GetAtomizedName(181), runtime.GetAtomizedName(1)); taxValueIter3.MoveNext();) {
            // This is the same leaf name as ICMS40's relief amount, but here it is read under the
            // 181 step and shown as the ICMS value.
            for (taxValueIter4.Create(taxValueIter3.Current, runtime.GetAtomizedName(141), runtime.GetAtomizedName(1)); taxValueIter4.MoveNext();) {
              taxValueSequence.AddClone(taxValueIter4.Current);
            }
          }
        }
      }
      WriteAmount(runtime, taxValueSequence);
      output.WriteEndElement();
      output.WriteEndElementUnchecked("td");
      output.WriteEndElementUnchecked("tr");
      // Closes the second table; ICMS51 writes two sibling tables, where ICMS40 writes one.
      output.WriteEndElement();
    }
    /// <summary>
    /// Writes the text of each code of the table that some node of the sequence equals exactly,
    /// in the table's order; each text starts with its code, followed by " - ". A code outside
    /// the table, or an empty sequence, writes nothing.
    /// </summary>
    private static void WriteCodeTexts(XmlQueryRuntime runtime, XmlQueryNodeSequence codes, params string[] texts) {
      // Texts are tested in the order given, so several matching codes print in table order, not
      // in node order.
      foreach (string text in texts) {
        // The code is the text up to the first " - ". For "1 - Estrangeira - Importação direta",
        // IndexOf returns 1, so the code is "1" and the later " - " is ignored. Every text passed
        // in must contain " - ", because IndexOf would otherwise return -1 and Substring would
        // throw.
        if (SequenceHasValue(codes, text.Substring(0, text.IndexOf(" - ")))) {
          runtime.Output.WriteString(text);
        }
      }
    }
    /// <summary>
    /// Origin of the goods (orig).
    /// </summary>
    private static void WriteOrigin(XmlQueryRuntime runtime, XmlQueryNodeSequence origin) {
      // Single-character codes "0" to "2"; a node holding "00" matches none of them.
      WriteCodeTexts(runtime, origin,
        "0 - Nacional",
        "1 - Estrangeira - Importação direta",
        "2 - Estrangeira - Adquirida no mercado interno");
    }
    /// <summary>
    /// Tax situation of the ICMS (CST).
    /// </summary>
    private static void WriteTaxSituation(XmlQueryRuntime runtime, XmlQueryNodeSequence taxation) {
      // The codes are two-character strings, so a node with "0" or "4" matches nothing here, while
      // "00" prints "00 - Tributada integralmente".
      WriteCodeTexts(runtime, taxation,
        "00 - Tributada integralmente",
        "10 - Tributada e com cobrança do ICMS por substituição tributária",
        "20 - Com redução de base de cálculo",
        "30 - Isenta ou não tributada e com cobrança do ICMS por substituição tributária",
        "40 - Isenta",
        "41 - Não tributada",
        "50 - Suspensão",
        "51 - Diferimento",
        "60 - ICMS cobrado anteriormente por substituição tributária",
        "70 - Com redução de base de cálculo e cobrança do ICMS por substituição tributária",
        "90 - Outros");
    }
    /// <summary>
    /// How the ICMS base is determined (modBC).
    /// </summary>
    private static void WriteBaseMode(XmlQueryRuntime runtime, XmlQueryNodeSequence baseMode) {
      // Four codes, "0" to "3", each compared exactly against the node values.
      WriteCodeTexts(runtime, baseMode,
        "0 - Margem Valor Agregado (%)",
        "1 - Pauta (Valor)",
        "2 - Preço Tabelado Máx. (valor)",
        "3 - Valor da operação");
    }
    /// <summary>
    /// How the ICMS ST base is determined (modBCST).
    /// </summary>
    private static void WriteStBaseMode(XmlQueryRuntime runtime, XmlQueryNodeSequence baseMode) {
      // Same scheme as WriteBaseMode, with six codes "0" to "5" whose texts differ.
      WriteCodeTexts(runtime, baseMode,
        "0 - Preço tabelado ou máximo sugerido",
        "1 - Lista Negativa (valor)",
        "2 - Lista Positiva (valor)",
        "3 - Lista Neutra (valor)",
        "4 - Margem Valor Agregado (%)",
        "5 - Pauta (valor)");
    }
    /// <summary>
    /// Writes an amount: when some item's value is not empty, the first item's value formatted
    /// as '##.##.##0,00'; otherwise nothing.
    /// </summary>
    private static void WriteAmount(XmlQueryRuntime runtime, IList<XPathItem> amount) {
      // The loop only searches for a non-empty value and then stops. Several amount items
      // therefore never produce more than one number, and an empty list or all-empty values write
      // nothing.
      for (int index = 0; index < amount.Count; index++) {
        if (!string.Equals(amount[index].Value, "")) {
          // The number written is always taken from the first item, converted to double and
          // formatted with the format from DecimalFormat165; the loop index only decides whether
          // anything is written.
          runtime.Output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(amount[0].Value), DecimalFormat165(runtime)));
          return;
        }
      }
    }
}
