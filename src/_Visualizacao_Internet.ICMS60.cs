using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class _Visualizacao_Internet {
    
    /// <summary>
    /// Writes the ICMS table for one item in two rows. The first row holds the origin, the tax
    /// situation spanning two columns and the retained ST base. The second row holds only the
    /// retained ST amount. Every value is read from the context through child elements at
    /// atomized-name indices 163, 164 and 182, then one index per field, all in the namespace at
    /// index 1. A missing level leaves the cell with its label and no value, and nothing throws.
    /// </summary>
    private static void ICMS60(XmlQueryRuntime runtime, XPathNavigator context) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartElementLocalName("table");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        // The checked td start also ends the tr's attribute section, since no
        // StartElementContentUnchecked follows the class attribute. For that reason this td is
        // closed with the checked WriteEndElement after WriteOrigin.
        output.WriteStartElementLocalName("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Origem da Mercadoria");
        output.WriteEndElementUnchecked("label");
        // CreateOrReuse(null) always builds a new sequence, so nothing carries over between calls
        // or between cells.
        XmlQueryNodeSequence originNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        ElementContentIterator originLevel1 = new ElementContentIterator();
        // Each cell walks the full path again from the context. Every match at every level counts,
        // so two elements at index 182 would both feed the same sequence.
        originLevel1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        ElementContentIterator originLevel2 = new ElementContentIterator();
        ElementContentIterator originLevel3 = new ElementContentIterator();
        ElementContentIterator originLevel4 = new ElementContentIterator();
        while (originLevel1.MoveNext()) {
            // Create restarts the inner iterator under the current outer node, so one iterator
            // serves every outer match.
            originLevel2.Create(originLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (originLevel2.MoveNext()) {
                originLevel3.Create(originLevel2.Current, runtime.GetAtomizedName(182), runtime.GetAtomizedName(1));
                while (originLevel3.MoveNext()) {
                    originLevel4.Create(originLevel3.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (originLevel4.MoveNext()) {
                        // MoveNext moves Current in place, so Current has to be cloned before it
                        // is kept.
                        originNodes.AddClone(originLevel4.Current);
                    }
                }
            }
        }
        // Called even when the sequence is empty. It writes inside the open td, so it must run
        // before the WriteEndElement below.
        WriteOrigin(runtime, originNodes);
        output.WriteEndElement();
        output.WriteStartElementLocalName("td");
        // The colspan attribute has to be written before StartElementContentUnchecked. Once
        // content starts, no more attributes can be added to the td.
        output.WriteStartAttributeUnchecked("colspan");
        output.WriteStringUnchecked("2");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Tributação do ICMS");
        output.WriteEndElementUnchecked("label");
        XmlQueryNodeSequence taxNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        ElementContentIterator taxLevel1 = new ElementContentIterator();
        taxLevel1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        ElementContentIterator taxLevel2 = new ElementContentIterator();
        ElementContentIterator taxLevel3 = new ElementContentIterator();
        ElementContentIterator taxLevel4 = new ElementContentIterator();
        while (taxLevel1.MoveNext()) {
            taxLevel2.Create(taxLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (taxLevel2.MoveNext()) {
                taxLevel3.Create(taxLevel2.Current, runtime.GetAtomizedName(182), runtime.GetAtomizedName(1));
                while (taxLevel3.MoveNext()) {
                    taxLevel4.Create(taxLevel3.Current, runtime.GetAtomizedName(167), runtime.GetAtomizedName(1));
                    while (taxLevel4.MoveNext()) {
                        taxNodes.AddClone(taxLevel4.Current);
                    }
                }
            }
        }
        WriteTaxSituation(runtime, taxNodes);
        output.WriteEndElement();
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Valor da BC do ICMS ST retido");
        output.WriteEndElementUnchecked("label");
        // The span gets its class attribute but no StartElementContentUnchecked, so it is still in
        // its attribute section when WriteAmount runs. The span is written even when there is no
        // value.
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        XmlQueryNodeSequence baseNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        ElementContentIterator baseLevel1 = new ElementContentIterator();
        baseLevel1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        ElementContentIterator baseLevel2 = new ElementContentIterator();
        ElementContentIterator baseLevel3 = new ElementContentIterator();
        ElementContentIterator baseLevel4 = new ElementContentIterator();
        while (baseLevel1.MoveNext()) {
            baseLevel2.Create(baseLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (baseLevel2.MoveNext()) {
                baseLevel3.Create(baseLevel2.Current, runtime.GetAtomizedName(182), runtime.GetAtomizedName(1));
                while (baseLevel3.MoveNext()) {
                    baseLevel4.Create(baseLevel3.Current, runtime.GetAtomizedName(183), runtime.GetAtomizedName(1));
                    while (baseLevel4.MoveNext()) {
                        baseNodes.AddClone(baseLevel4.Current);
                    }
                }
            }
        }
        WriteAmount(runtime, baseNodes);
        // Closes the span before the unchecked td end. The other order would close the td while
        // the span is still open.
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
        output.WriteStringUnchecked("Valor do ICMS ST retido");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        XmlQueryNodeSequence amountNodes = XmlQueryNodeSequence.CreateOrReuse(null);
        ElementContentIterator amountLevel1 = new ElementContentIterator();
        amountLevel1.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        ElementContentIterator amountLevel2 = new ElementContentIterator();
        ElementContentIterator amountLevel3 = new ElementContentIterator();
        ElementContentIterator amountLevel4 = new ElementContentIterator();
        while (amountLevel1.MoveNext()) {
            amountLevel2.Create(amountLevel1.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (amountLevel2.MoveNext()) {
                amountLevel3.Create(amountLevel2.Current, runtime.GetAtomizedName(182), runtime.GetAtomizedName(1));
                while (amountLevel3.MoveNext()) {
                    amountLevel4.Create(amountLevel3.Current, runtime.GetAtomizedName(184), runtime.GetAtomizedName(1));
                    while (amountLevel4.MoveNext()) {
                        amountNodes.AddClone(amountLevel4.Current);
                    }
                }
            }
        }
        WriteAmount(runtime, amountNodes);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        output.WriteEndElementUnchecked("tr");
        // Closes the table opened with the checked start at the top, so the checked end is used
        // here too.
        output.WriteEndElement();
    }
}
