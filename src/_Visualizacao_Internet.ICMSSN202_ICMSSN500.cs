/*
 * Renders two tax groups of the context node as HTML tables on the runtime's output writer.
 * ICMSSN202 writes three rows of class col-3 and ICMSSN500 writes two. Each cell writes a label,
 * opens a span of class linha and walks the same four-level child path from the context node. Only
 * the third-level group name (199 or 200) and the last-level field name change from cell to cell.
 * Origin and ST modality nodes are gathered into sequences for WriteOrigin and WriteStBaseMode,
 * operation codes are matched against fixed strings, and numeric fields go through
 * FormatNumberStatic with a separate DecimalFormat helper per field. Every start issued on the
 * shared writer is closed again in reverse order, so the writer's nesting stays in step.
 */
using System.Xml.XPath;
using System.Xml.Xsl.Runtime;

public static partial class _Visualizacao_Internet {

    /// <summary>
    /// Writes the table for the group reached through name 199 and returns with the writer back at
    /// the depth where it started. The table, its three rows, nine cells and every label and span
    /// opened here are also closed here.
    /// </summary>
    private static void ICMSSN202(XmlQueryRuntime runtime, XPathNavigator context)
    {
        // These sequences are filled with clones before being handed to WriteOrigin and WriteStBaseMode, so the helpers
        // see nodes detached from the live iterators that are reused for the next cell.
        XmlQueryNodeSequence originNodes = null;
        XmlQueryNodeSequence situationNodes = null;
        XmlQueryNodeSequence modalityNodes = null;
        // The five iterators are structs declared once and re-created with Create for every cell.
        // Each cell therefore restarts its walk from context, and nothing found in one cell
        // carries over to the next.
        ElementContentIterator rootIterator = default(ElementContentIterator);
        ElementContentIterator parentIterator = default(ElementContentIterator);
        ElementContentIterator groupIterator = default(ElementContentIterator);
        ElementContentIterator fieldIterator = default(ElementContentIterator);
        // Reads only the text-node children of one numeric field; it is re-created for each field
        // node it visits.
        NodeKindContentIterator textIterator = default(NodeKindContentIterator);
        // Captured once so that every cell writes into the same writer state; the open-element
        // stack on this object is what the paired start and end calls rely on.
        XmlQueryOutput output = runtime.Output;

        // Opened with the checked call and closed by the unnamed WriteEndElement that ends the
        // method, so that close has to stay last.
        output.WriteStartElementLocalName("table");
        output.StartElementContentUnchecked();
        // The class attribute has to be written before StartElementContentUnchecked, because once
        // content has started the element can no longer take attributes.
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
        // Opened with the checked call and closed by the unnamed WriteEndElement after
        // WriteOrigin, so anything WriteOrigin writes lands inside this span.
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // originNodes is still null here, so CreateOrReuse returns a new empty sequence rather
        // than clearing an old one.
        originNodes = XmlQueryNodeSequence.CreateOrReuse(originNodes);
        // The walk goes from the context's children named 163 to their children named 164, then
        // 199, then field 166, with namespace name 1 at every level. Each level loops over all of
        // its matches, so two matching groups add their fields to the sequence in document order.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            // Re-created inside the outer loop so that it scans the children of the current outer
            // match; reusing one iterator across outer matches would skip every branch after the
            // first.
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        originNodes.AddClone(fieldIterator.Current);
                    }
                }
            }
        }
        // WriteOrigin receives every matched origin node at once, so with no matching node it gets an empty
        // sequence and decides itself what, if anything, to print.
        WriteOrigin(runtime, originNodes);
        // Closes the span opened for this cell, then its td; reversing these two calls would leave
        // the writer nested wrongly.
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
        // Collects operation codes (field 194) over the same path, cloned like the origin nodes,
        // so they can be scanned twice below.
        situationNodes = XmlQueryNodeSequence.CreateOrReuse(situationNodes);
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        situationNodes.AddClone(fieldIterator.Current);
                    }
                }
            }
        }
        // The two checks scan the collected codes separately, and each stops at its first match.
        // For example, codes ["203"] leave has202 false and set has203 true, so only the 203 line
        // is written. Codes ["202","203"] write both lines, 202 first. Any other code writes
        // nothing and leaves the span empty.
        bool has202 = false;
        for (int index = 0; index < situationNodes.Count && !has202; index++)
        {
            // Compares the node's string value ordinally and exactly: " 202" with a space or
            // "0202" does not match.
            has202 = string.Equals(situationNodes[index].Value, "202");
        }
        if (has202)
        {
            // The checked WriteString is used because no StartElementContent call precedes it in
            // this cell. The leading newline and indentation are written into the output as part
            // of the text.
            output.WriteString("\n              202 - Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por Substituição Tributária\n            ");
        }
        bool has203 = false;
        for (int index = 0; index < situationNodes.Count && !has203; index++)
        {
            has203 = string.Equals(situationNodes[index].Value, "203");
        }
        if (has203)
        {
            output.WriteString("\n              203 - Isenção do ICMS nos Simples Nacional para faixa de receita bruta e com cobrança do ICMS por Substituição Tributária\n            ");
        }
        // Closes the span and then the td of the operation-code cell; it is reached whether zero,
        // one or both description lines were written.
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");

        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Modalidade de determinação da BC do ICMS ST");
        output.WriteEndElementUnchecked("label");
        // This cell opens two spans of class "linha": the inner one is closed by WriteEndElement
        // after WriteStBaseMode, the outer one by the named close that follows, so both closes must stay.
        output.WriteStartElementUnchecked("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Collects ST modality nodes from field 175 over the same four levels, so WriteStBaseMode
        // sees every match at once.
        modalityNodes = XmlQueryNodeSequence.CreateOrReuse(modalityNodes);
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(175), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        modalityNodes.AddClone(fieldIterator.Current);
                    }
                }
            }
        }
        // WriteStBaseMode gets all modality nodes found; with none it receives an empty sequence.
        WriteStBaseMode(runtime, modalityNodes);
        output.WriteEndElement();
        output.WriteEndElementUnchecked("span");
        output.WriteEndElementUnchecked("td");
        // Closes the first row after its three cells.
        output.WriteEndElementUnchecked("tr");

        // The second row repeats the col-3 class and again writes the attribute before its content
        // starts.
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
        // Numeric cells collect nothing. Each matching field 174 is formatted and written as soon
        // as it is reached, so two matches print two numbers back to back with no separator, and
        // no match leaves the span empty.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(174), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        // Each numeric field uses its own format from a separate helper (DecimalFormat132 here,
                        // DecimalFormat133 to DecimalFormat136 below), so changing one field's display does not affect the
                        // others.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat132(runtime)));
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
        output.WriteStringUnchecked("Percentual da Redução de BC do ICMS ST");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Same immediate-write walk as the previous cell, reading field 173 and formatting it with
        // DecimalFormat133.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(173), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat133(runtime)));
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
        // Same walk again, reading field 142 with DecimalFormat134; this is the last cell of the
        // second row.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(142), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat134(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Closes the second row after its three cells.
        output.WriteEndElementUnchecked("tr");

        // The third row opens the same way as the first two.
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
        // Reads field 171 and formats it with DecimalFormat135.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(171), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat135(runtime)));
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
        output.WriteStringUnchecked("Valor do ICMS ST ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Reads field 172 with DecimalFormat136 and follows the same rules for NaN, for several
        // matches and for no match.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(199), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(172), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat136(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");

        // An empty third cell keeps this row at three td, like the two rows above it.
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("td");
        // Closes the third row; the unnamed WriteEndElement after it then closes the table opened
        // at the start of the method.
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElement();
    }

    /// <summary>
    /// Same layout as ICMSSN202 but for the group named 200: origin, a single operation code (500) and the
    /// retained base and value, in two rows of which the second has only two cells.
    /// </summary>
    private static void ICMSSN500(XmlQueryRuntime runtime, XPathNavigator context)
    {
        // Only the origin is collected into a sequence here. The operation code is tested in place
        // and the numeric fields are written directly.
        XmlQueryNodeSequence originNodes = null;
        ElementContentIterator rootIterator = default(ElementContentIterator);
        ElementContentIterator parentIterator = default(ElementContentIterator);
        ElementContentIterator groupIterator = default(ElementContentIterator);
        ElementContentIterator fieldIterator = default(ElementContentIterator);
        // As in ICMSSN202, these struct iterators are re-created for each cell so that every walk
        // starts again from context.
        NodeKindContentIterator textIterator = default(NodeKindContentIterator);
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
        originNodes = XmlQueryNodeSequence.CreateOrReuse(originNodes);
        // Same walk as in ICMSSN202, except that the third level matches name 200 instead of 199.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(200), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(166), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        originNodes.AddClone(fieldIterator.Current);
                    }
                }
            }
        }
        // Receives every cloned origin node from group 200, or an empty sequence when there is
        // none, and writes inside the span opened above.
        WriteOrigin(runtime, originNodes);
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
        // has500 is tested before each MoveNext at all four levels, so the first field valued
        // "500" ends every loop without advancing any further. For example, fields
        // ["100","500","500"] stop after the second. The value is compared straight from the live
        // iterator without cloning, because it is used at once.
        bool has500 = false;
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (!has500 && rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (!has500 && parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(200), runtime.GetAtomizedName(1));
                while (!has500 && groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(194), runtime.GetAtomizedName(1));
                    while (!has500 && fieldIterator.MoveNext())
                    {
                        // An ordinal, exact comparison of the field's string value; surrounding
                        // whitespace makes it fail.
                        has500 = string.Equals(fieldIterator.Current.Value, "500");
                    }
                }
            }
        }
        // Content is started only on this branch because the unchecked string write that follows
        // does not start it by itself. With no match, the checked WriteEndElement closes the span
        // with no content.
        if (has500)
        {
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("\n              500 - ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação\n            ");
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Closes the first row after two cells, the origin and the operation code.
        output.WriteEndElementUnchecked("tr");

        // The second row holds the two retained values, each written as it is found.
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();

        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked("Valor da BC do ICMS ST retido ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Reads field 183 under group 200. Several matches print back to back, and no match leaves
        // the span empty.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(200), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(183), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        // A missing text child converts to NaN before formatting, as in ICMSSN202; DecimalFormat137
                        // and DecimalFormat138 supply the formats for these two retained values.
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat137(runtime)));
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
        output.WriteStringUnchecked("Valor do ICMS ST retido ");
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
        // Reads field 184 with the same immediate formatting and the same rules for empty or
        // missing text.
        rootIterator.Create(context, runtime.GetAtomizedName(163), runtime.GetAtomizedName(1));
        while (rootIterator.MoveNext())
        {
            parentIterator.Create(rootIterator.Current, runtime.GetAtomizedName(164), runtime.GetAtomizedName(1));
            while (parentIterator.MoveNext())
            {
                groupIterator.Create(parentIterator.Current, runtime.GetAtomizedName(200), runtime.GetAtomizedName(1));
                while (groupIterator.MoveNext())
                {
                    fieldIterator.Create(groupIterator.Current, runtime.GetAtomizedName(184), runtime.GetAtomizedName(1));
                    while (fieldIterator.MoveNext())
                    {
                        textIterator.Create(fieldIterator.Current, XPathNodeType.Text);
                        output.WriteString(runtime.XsltFunctions.FormatNumberStatic(XsltConvert.ToDouble(textIterator.MoveNext() ? textIterator.Current.Value : ""), DecimalFormat138(runtime)));
                    }
                }
            }
        }
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
        // Closes the second row; the unnamed WriteEndElement after it closes the table opened at
        // the start of this method.
        output.WriteEndElementUnchecked("tr");
        output.WriteEndElement();
    }
}
