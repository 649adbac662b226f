using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

public static partial class _Visualizacao_Internet
{
    /// <summary>
    /// Writes the tax-base table, then the quantity table, each only when its test child holds a
    /// non-empty string value; either, both or neither may appear.
    /// </summary>
    private static void PIS(XmlQueryRuntime runtime, XPathNavigator context)
    {
        // The iterators and sequences are created once; since each table body runs at most once,
        // each sequence is filled at most once per call.
        var baseTestIterator = new ElementContentIterator();
        var baseSequence = new XmlQueryNodeSequence();
        var baseIterator = new ElementContentIterator();
        var rateSequence = new XmlQueryNodeSequence();
        var rateIterator = new ElementContentIterator();
        var valueSequence = new XmlQueryNodeSequence();
        var valueIterator = new ElementContentIterator();
        var quantityTestIterator = new ElementContentIterator();
        var quantitySequence = new XmlQueryNodeSequence();
        var quantityIterator = new ElementContentIterator();
        var unitRateSequence = new XmlQueryNodeSequence();
        var unitRateIterator = new ElementContentIterator();
        // A single writer is used throughout, so every start call must be paired with its end
        // call; a missing end would shift every later element into the wrong parent.
        XmlQueryOutput output = runtime.Output;
        // Iterates child elements of the context that match the atomized name pair at 138 and 1,
        // the same pair the base column reads below.
        baseTestIterator.Create(
            context,
            runtime.GetAtomizedName(138),
            runtime.GetAtomizedName(1)
        );
        while (baseTestIterator.MoveNext())
        {
            // The test is an exact comparison with the empty string, so a child holding only
            // whitespace counts as non-empty and opens the table.
            if (string.Equals(baseTestIterator.Current.Value, ""))
            {
                continue;
            }
            // Table and span are opened with the checked WriteStartElementLocalName, while the
            // inner elements use the Unchecked writes, which leave correct nesting to this code.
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
            output.WriteStringUnchecked("Base de Cálculo");
            output.WriteEndElementUnchecked("label");
            // The span gets its class attribute up front, but its content is started only when a
            // value is found, so an absent or empty base leaves an empty span under its label.
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // CreateOrReuse hands back an empty sequence to fill; the children are then collected
            // again from the context rather than taken from the test iterator.
            baseSequence = XmlQueryNodeSequence.CreateOrReuse(baseSequence);
            baseIterator.Create(
                context,
                runtime.GetAtomizedName(138),
                runtime.GetAtomizedName(1)
            );
            while (baseIterator.MoveNext())
            {
                // AddClone stores a copy of the navigator, so each stored item keeps its own
                // position as the iterator moves on.
                baseSequence.AddClone(baseIterator.Current);
            }
            // Finds the first non-empty item. The index starts at -1 and is raised before each
            // check, so with values "", "2.5" it checks 0 (empty), then 1, and stops with
            // baseFound on the second item; with no items or only empty ones it ends null.
            int baseIndex = -1;
            XPathNavigator baseFound;
            while (true)
            {
                baseIndex = baseIndex + 1;
                if (baseIndex >= baseSequence.Count)
                {
                    baseFound = null;
                    break;
                }
                baseFound = baseSequence[baseIndex];
                if (!string.Equals(baseFound.Value, ""))
                {
                    break;
                }
            }
            // The test loop only gets here on a non-empty child with this same name, and the same
            // children were collected, so baseFound is set whenever this point is reached; the
            // number written is still read from the first item.
            if (baseFound != null)
            {
                output.StartElementContentUnchecked();
                // The string is converted by XPath number rules, so for example "1500.50" becomes
                // 1500.5, and is then formatted with the decimal format from DecimalFormat152.
                output.WriteStringUnchecked(
                    runtime.XsltFunctions.FormatNumberStatic(
                        XsltConvert.ToDouble((
                            baseSequence.Count > 0 ?
                                baseSequence[0].Value :
                                ""
                        )),
                        DecimalFormat152(runtime)
                    )
                );
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked("Alíquota (%)");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // The rate column follows the same pattern as the base column, with a different child
            // name and the format supplied by DecimalFormat153.
            rateSequence = XmlQueryNodeSequence.CreateOrReuse(rateSequence);
            // The rate column reads children matching the pair at 206 and 1; unlike the base,
            // these were not tested before the table opened.
            rateIterator.Create(
                context,
                runtime.GetAtomizedName(206),
                runtime.GetAtomizedName(1)
            );
            while (rateIterator.MoveNext())
            {
                rateSequence.AddClone(rateIterator.Current);
            }
            // This is the same first-non-empty search as for the base, but here rateFound can end
            // null, which leaves the Alíquota (%) span empty.
            int rateIndex = -1;
            XPathNavigator rateFound;
            while (true)
            {
                rateIndex = rateIndex + 1;
                if (rateIndex >= rateSequence.Count)
                {
                    rateFound = null;
                    break;
                }
                rateFound = rateSequence[rateIndex];
                if (!string.Equals(rateFound.Value, ""))
                {
                    break;
                }
            }
            if (rateFound != null)
            {
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(
                    runtime.XsltFunctions.FormatNumberStatic(
                        XsltConvert.ToDouble((
                            rateSequence.Count > 0 ?
                                rateSequence[0].Value :
                                ""
                        )),
                        DecimalFormat153(runtime)
                    )
                );
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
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
            // The value column hands the whole sequence to WriteAmount instead of formatting it inline, so
            // any formatting for this column is done by WriteAmount.
            valueSequence = XmlQueryNodeSequence.CreateOrReuse(valueSequence);
            // Reads children matching the pair at 151 and 1, which were not tested beforehand
            // either.
            valueIterator.Create(
                context,
                runtime.GetAtomizedName(151),
                runtime.GetAtomizedName(1)
            );
            while (valueIterator.MoveNext())
            {
                valueSequence.AddClone(valueIterator.Current);
            }
            // This search writes nothing itself; its only role is to gate the WriteAmount call.
            int valueIndex = -1;
            XPathNavigator valueFound;
            while (true)
            {
                valueIndex = valueIndex + 1;
                if (valueIndex >= valueSequence.Count)
                {
                    valueFound = null;
                    break;
                }
                valueFound = valueSequence[valueIndex];
                if (!string.Equals(valueFound.Value, ""))
                {
                    break;
                }
            }
            if (valueFound != null)
            {
                // Every collected item is passed on, empty ones included; the non-empty search
                // above only decides whether WriteAmount is called.
                WriteAmount(
                    runtime,
                    XmlILStorageConverter.NavigatorsToItems(valueSequence)
                );
            }
            // Closes the value span; the next three writes close the cell, the row and the table,
            // in reverse order of opening.
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
            // Leaves the loop after the first non-empty base child, so at most one tax-base table
            // is written even when several such children exist.
            break;
        }
        // The quantity test uses the same child name as the quantity column, so a non-empty quantity
        // is what opens the quantity table.
        quantityTestIterator.Create(
            context,
            runtime.GetAtomizedName(207),
            runtime.GetAtomizedName(1)
        );
        while (quantityTestIterator.MoveNext())
        {
            // As with the base test, only an exact empty string is skipped.
            if (string.Equals(quantityTestIterator.Current.Value, ""))
            {
                continue;
            }
            // The quantity table is also tagged col-3 but fills only two cells; a third, empty cell is
            // written at the end so the row still has three columns.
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
            output.WriteStringUnchecked("Quantidade Vendida");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            // Quantity is formatted with DecimalFormat154, and the value comes from the first item even when
            // the non-empty match is a later one.
            quantitySequence = XmlQueryNodeSequence.CreateOrReuse(quantitySequence);
            // Quantity children are collected afresh with the same name pair used by the test
            // loop.
            quantityIterator.Create(
                context,
                runtime.GetAtomizedName(207),
                runtime.GetAtomizedName(1)
            );
            while (quantityIterator.MoveNext())
            {
                quantitySequence.AddClone(quantityIterator.Current);
            }
            // Because the test loop entered only on a non-empty quantity, this search always finds
            // an item, and the quantity span always gets content.
            int quantityIndex = -1;
            XPathNavigator quantityFound;
            while (true)
            {
                quantityIndex = quantityIndex + 1;
                if (quantityIndex >= quantitySequence.Count)
                {
                    quantityFound = null;
                    break;
                }
                quantityFound = quantitySequence[quantityIndex];
                if (!string.Equals(quantityFound.Value, ""))
                {
                    break;
                }
            }
            if (quantityFound != null)
            {
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(
                    runtime.XsltFunctions.FormatNumberStatic(
                        XsltConvert.ToDouble((
                            quantitySequence.Count > 0 ?
                                quantitySequence[0].Value :
                                ""
                        )),
                        DecimalFormat154(runtime)
                    )
                );
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteStartElementUnchecked("label");
            output.StartElementContentUnchecked();
            // The second cell shows the rate read from children matching the pair at 208 and 1,
            // formatted with DecimalFormat155.
            output.WriteStringUnchecked("Alíquota (R$)");
            output.WriteEndElementUnchecked("label");
            output.WriteStartElementLocalName("span");
            output.WriteStartAttributeUnchecked("class");
            output.WriteStringUnchecked("linha");
            output.WriteEndAttributeUnchecked();
            unitRateSequence = XmlQueryNodeSequence.CreateOrReuse(unitRateSequence);
            unitRateIterator.Create(
                context,
                runtime.GetAtomizedName(208),
                runtime.GetAtomizedName(1)
            );
            while (unitRateIterator.MoveNext())
            {
                unitRateSequence.AddClone(unitRateIterator.Current);
            }
            // The unit rate was not tested before the table opened, so this search can end null
            // and leave the span empty.
            int unitRateIndex = -1;
            XPathNavigator unitRateFound;
            while (true)
            {
                unitRateIndex = unitRateIndex + 1;
                if (unitRateIndex >= unitRateSequence.Count)
                {
                    unitRateFound = null;
                    break;
                }
                unitRateFound = unitRateSequence[unitRateIndex];
                if (!string.Equals(unitRateFound.Value, ""))
                {
                    break;
                }
            }
            if (unitRateFound != null)
            {
                output.StartElementContentUnchecked();
                output.WriteStringUnchecked(
                    runtime.XsltFunctions.FormatNumberStatic(
                        XsltConvert.ToDouble((
                            unitRateSequence.Count > 0 ?
                                unitRateSequence[0].Value :
                                ""
                        )),
                        DecimalFormat155(runtime)
                    )
                );
            }
            output.WriteEndElement();
            output.WriteEndElementUnchecked("td");
            output.WriteStartElementUnchecked("td");
            output.StartElementContentUnchecked();
            output.WriteEndElementUnchecked("td");
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElement();
            // Ends after the first non-empty quantity test match so the quantity table is written at most
            // once.
            break;
        }
    }
}
