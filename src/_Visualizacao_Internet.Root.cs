using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;

[GeneratedCodeAttribute("System.Xml.Xsl.XslCompiledTransform", "2.0.0.0")]
public static partial class _Visualizacao_Internet {
    // The query's static data, read by XslCompiledTransform.Load(Type) in the layout of
    // XmlQueryStaticData: HTML output, the names table, and one global slot per number format.
    private static byte[] staticData = StaticData();

    // No early-bound extension objects.
    private static Type[] ebTypes = new Type[0];

    /// <summary>
    /// Names looked up by index with runtime.GetAtomizedName; the indices the templates use keep
    /// their value, every other index below 219 holds "", and the root's own names start at 219.
    /// </summary>
    private static string[] Names() {
        string[] names = new string[245];
        for (int index = 0; index < names.Length; index++) {
            names[index] = "";
        }
        names[1] = "http://www.portalfiscal.inf.br/nfe";
        names[123] = "cMunFG";
        names[138] = "vBC";
        names[141] = "vICMS";
        names[142] = "vBCST";
        names[151] = "vPIS";
        names[152] = "vCOFINS";
        names[163] = "imposto";
        names[164] = "ICMS";
        new string[] {
            "orig", "CST", "modBC", "pICMS", "ICMS10", "pICMSST", "vICMSST", "pRedBCST", "pMVAST",
            "modBCST", "ICMS20", "pRedBC", "ICMS30", "ICMS40", "motDesICMS", "ICMS51", "ICMS60",
            "vBCSTRet", "vICMSSTRet", "ICMS70", "ICMS90", "ICMSPart", "pBCOp", "UFST", "ICMSST",
            "vBCSTDest", "vICMSSTDest", "ICMSSN101", "CSOSN", "pCredSN", "vCredICMSSN", "ICMSSN102",
            "ICMSSN201", "ICMSSN202", "ICMSSN500", "ICMSSN900"
        }.CopyTo(names, 166);
        new string[] { "pPIS", "qBCProd", "vAliqProd" }.CopyTo(names, 206);
        new string[] { "pCOFINS", "cSitTrib", "vAliq", "vISSQN", "cListServ" }.CopyTo(names, 214);
        new string[] {
            "NFe", "nfeProc", "infNFe", "det", "prod", "xProd", "PIS", "COFINS", "ISSQN", "ide",
            "dEmi", "dhEmi", "protNFe", "infProt", "dhRecbto", "emit", "CNPJ", "CPF", "enderEmit",
            "CEP", "total", "ICMSTot", "vNF", "qCom", "vUnCom", "vProd"
        }.CopyTo(names, 219);
        return names;
    }

    private static byte[] StaticData() {
        MemoryStream data = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(data);
        writer.Write((byte)0);              // format version
        writer.Write(65001);                // writer settings: code page
        writer.Write(false);                // omitXmlDeclaration
        writer.Write((sbyte)0);             // newLineHandling: Replace
        writer.Write(true);
        writer.Write("\n");                 // newLineChars
        writer.Write((sbyte)1);             // indent
        writer.Write(true);
        writer.Write("  ");                 // indentChars
        writer.Write(false);                // newLineOnAttributes
        writer.Write(false);                // closeOutput
        writer.Write((sbyte)0);             // conformanceLevel: Auto
        writer.Write(true);                 // checkCharacters
        writer.Write((sbyte)1);             // outputMethod: Html
        writer.Write(0);                    // cdata-section names
        writer.Write(false);                // mergeCDataSections
        writer.Write(true);
        writer.Write("text/html");          // mediaType
        writer.Write(false);                // docTypeSystem
        writer.Write(false);                // docTypePublic
        writer.Write((sbyte)0);             // standalone
        writer.Write(false);                // autoXmlDeclaration
        writer.Write(false);                // isReadOnly
        writer.Write(0);                    // whitespace rules
        string[] names = Names();
        writer.Write(names.Length);
        foreach (string name in names) {
            writer.Write(name);
        }
        writer.Write(0);                    // prefix mappings
        writer.Write(0);                    // name filters
        writer.Write(0);                    // types
        writer.Write(0);                    // collations
        writer.Write(166);                  // globals: DecimalFormat slots 0 to 165
        for (int index = 0; index < 166; index++) {
            writer.Write("DecimalFormat" + index);
        }
        writer.Write(0);                    // early-bound types
        writer.Flush();
        return data.ToArray();
    }

    /// <summary>
    /// The root template: an html document with the NF-e's identification, then each item
    /// (infNFe/det) under its heading, with its quantity and prices and its ICMS, PIS, COFINS
    /// and ISSQN tables, each after a heading that names its tax.
    /// </summary>
    private static void Execute(XmlQueryRuntime runtime) {
        XmlQueryOutput output = runtime.Output;
        output.WriteStartRoot();
        output.WriteStartElementLocalName("html");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("head");
        output.StartElementContentUnchecked();
        output.WriteEndElementUnchecked("head");
        output.WriteStartElementUnchecked("body");
        output.StartElementContentUnchecked();
        XPathNavigator document = runtime.ExternalContext.DefaultDataSource;
        XPathNavigator nfeProc = Child(runtime, document, 220);
        XPathNavigator nfe = Child(runtime, nfeProc ?? document, 219);
        XPathNavigator infNFe = Child(runtime, nfe, 221);
        if (infNFe != null) {
            output.WriteStartElementUnchecked("table");
            output.StartElementContentUnchecked();
            StartRow(output);
            StartCell(output, "Data de Emissão");
            string issued = Field(runtime, infNFe, 228, 229);
            if (issued.Length != 0) {
                WriteDate(runtime, issued);
            } else {
                issued = Field(runtime, infNFe, 228, 230);
                WriteDateTimeToSeconds(runtime, issued, "s");
            }
            EndCell(output);
            StartCell(output, "Mês/Ano de Emissão");
            if (issued.Length != 0) {
                WriteMonth(runtime, XsltFunctions.Substring(issued, 6.0, 2.0));
                output.WriteString("/" + XsltFunctions.Substring(issued, 1.0, 4.0));
            }
            EndCell(output);
            StartCell(output, "Data/Hora de Recebimento");
            WriteDateTime(runtime, Field(runtime, nfeProc, 231, 232, 233), "s");
            EndCell(output);
            output.WriteEndElementUnchecked("tr");
            StartRow(output);
            StartCell(output, "CNPJ/CPF do Emitente");
            string cpf = Field(runtime, infNFe, 234, 236);
            if (cpf.Length != 0) {
                WriteCpf(runtime, cpf);
            } else {
                WriteCnpj(runtime, Field(runtime, infNFe, 234, 235));
            }
            EndCell(output);
            StartCell(output, "CEP do Emitente");
            WriteCep(runtime, Field(runtime, infNFe, 234, 237, 238));
            EndCell(output);
            StartCell(output, "Valor Total da Nota");
            WriteTwoDecimals(runtime, Field(runtime, infNFe, 239, 240, 241));
            EndCell(output);
            output.WriteEndElementUnchecked("tr");
            output.WriteEndElementUnchecked("table");
            ElementContentIterator items = default(ElementContentIterator);
            for (items.Create(infNFe, runtime.GetAtomizedName(222), runtime.GetAtomizedName(1)); items.MoveNext();) {
                XPathNavigator det = items.Current.Clone();
                output.WriteStartElementUnchecked("h2");
                output.StartElementContentUnchecked();
                output.WriteString("Item " + det.GetAttribute("nItem", "") + " - " + Field(runtime, det, 223, 224));
                output.WriteEndElementUnchecked("h2");
                output.WriteStartElementUnchecked("table");
                output.StartElementContentUnchecked();
                StartRow(output);
                StartCell(output, "Quantidade");
                WriteFourDecimals(runtime, Field(runtime, det, 223, 242));
                EndCell(output);
                StartCell(output, "Valor Unitário");
                WriteThreeDecimals(runtime, Field(runtime, det, 223, 243));
                EndCell(output);
                StartCell(output, "Valor do Produto");
                WriteTwoDecimals(runtime, Field(runtime, det, 223, 244));
                EndCell(output);
                output.WriteEndElementUnchecked("tr");
                output.WriteEndElementUnchecked("table");
                XPathNavigator imposto = Child(runtime, det, 163);
                XPathNavigator icms = Tax(runtime, imposto, 164, "ICMS");
                if (icms != null) {
                    NodeKindContentIterator groups = default(NodeKindContentIterator);
                    for (groups.Create(icms, XPathNodeType.Element); groups.MoveNext();) {
                        string group = groups.Current.LocalName;
                        if (group == runtime.GetAtomizedName(170)) ICMS10(runtime, det);
                        else if (group == runtime.GetAtomizedName(176)) ICMS20(runtime, det);
                        else if (group == runtime.GetAtomizedName(178)) ICMS30(runtime, det);
                        else if (group == runtime.GetAtomizedName(179)) ICMS40(runtime, det);
                        else if (group == runtime.GetAtomizedName(181)) ICMS51(runtime, det);
                        else if (group == runtime.GetAtomizedName(182)) ICMS60(runtime, det);
                        else if (group == runtime.GetAtomizedName(185)) ICMS70(runtime, det);
                        else if (group == runtime.GetAtomizedName(186)) ICMS90(runtime, det);
                        else if (group == runtime.GetAtomizedName(187)) ICMSPart(runtime, det);
                        else if (group == runtime.GetAtomizedName(190)) ICMSST(runtime, det);
                        else if (group == runtime.GetAtomizedName(193)) ICMSSN101(runtime, det);
                        else if (group == runtime.GetAtomizedName(197)) ICMSSN102(runtime, det);
                        else if (group == runtime.GetAtomizedName(198)) ICMSSN201(runtime, det);
                        else if (group == runtime.GetAtomizedName(199)) ICMSSN202(runtime, det);
                        else if (group == runtime.GetAtomizedName(200)) ICMSSN500(runtime, det);
                        else if (group == runtime.GetAtomizedName(201)) ICMSSN900(runtime, det);
                    }
                }
                ForEachGroup(runtime, Tax(runtime, imposto, 225, "PIS"), PIS);
                ForEachGroup(runtime, Tax(runtime, imposto, 226, "COFINS"), COFINS);
                XPathNavigator issqn = Tax(runtime, imposto, 227, "ISSQN");
                if (issqn != null) {
                    ISSQN(runtime, issqn);
                }
            }
        }
        output.WriteEndElementUnchecked("body");
        output.WriteEndElement();
        output.WriteEndRoot();
    }

    /// <summary>
    /// The first child element of the context with the name at that index, in the NF-e
    /// namespace, or null when there is none or no context.
    /// </summary>
    private static XPathNavigator Child(XmlQueryRuntime runtime, XPathNavigator context, int name) {
        XPathNavigator child = context == null ? null : context.Clone();
        return child != null && child.MoveToChild(runtime.GetAtomizedName(name), runtime.GetAtomizedName(1)) ? child : null;
    }

    /// <summary>
    /// The string value of the element at the end of the path of names, or "" when a step is
    /// missing.
    /// </summary>
    private static string Field(XmlQueryRuntime runtime, XPathNavigator context, params int[] path) {
        foreach (int name in path) {
            context = Child(runtime, context, name);
        }
        return context == null ? "" : context.Value;
    }

    /// <summary>
    /// The tax element of that name under imposto, after a heading that names the tax; null, and
    /// no heading, when the item has no such tax.
    /// </summary>
    private static XPathNavigator Tax(XmlQueryRuntime runtime, XPathNavigator imposto, int name, string heading) {
        XPathNavigator tax = Child(runtime, imposto, name);
        if (tax != null) {
            XmlQueryOutput output = runtime.Output;
            output.WriteStartElementUnchecked("h3");
            output.StartElementContentUnchecked();
            output.WriteStringUnchecked(heading);
            output.WriteEndElementUnchecked("h3");
        }
        return tax;
    }

    /// <summary>
    /// Calls the template once for each element child of the tax element, with that child as its
    /// context.
    /// </summary>
    private static void ForEachGroup(XmlQueryRuntime runtime, XPathNavigator tax, Action<XmlQueryRuntime, XPathNavigator> template) {
        if (tax == null) {
            return;
        }
        NodeKindContentIterator groups = default(NodeKindContentIterator);
        for (groups.Create(tax, XPathNodeType.Element); groups.MoveNext();) {
            template(runtime, groups.Current.Clone());
        }
    }

    private static void StartRow(XmlQueryOutput output) {
        output.WriteStartElementUnchecked("tr");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("col-3");
        output.WriteEndAttributeUnchecked();
        output.StartElementContentUnchecked();
    }

    /// <summary>
    /// Opens a cell shaped like the templates' own: td, its label, then a span of class "linha"
    /// that the value goes into; EndCell closes both.
    /// </summary>
    private static void StartCell(XmlQueryOutput output, string label) {
        output.WriteStartElementUnchecked("td");
        output.StartElementContentUnchecked();
        output.WriteStartElementUnchecked("label");
        output.StartElementContentUnchecked();
        output.WriteStringUnchecked(label);
        output.WriteEndElementUnchecked("label");
        output.WriteStartElementLocalName("span");
        output.WriteStartAttributeUnchecked("class");
        output.WriteStringUnchecked("linha");
        output.WriteEndAttributeUnchecked();
    }

    private static void EndCell(XmlQueryOutput output) {
        output.WriteEndElement();
        output.WriteEndElementUnchecked("td");
    }
}
