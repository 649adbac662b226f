/*
 * Tests render small NF-e documents through the compiled stylesheet class and check the cells of
 * the HTML it writes. Render loads the class into an XslCompiledTransform and transforms a string.
 * RenderItem wraps tax markup in a one-item NF-e, and Fields builds that markup from "name=value"
 * text. Cells and AssertCells pull each td's label and value out of the page with regular
 * expressions, and check that each expected "label: value" is among them. One test runs
 * Program.Main on temporary files and checks its exit codes and usage text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

/// <summary>
/// Each test renders a small NF-e the way the program does, through
/// XslCompiledTransform.Load(typeof(_Visualizacao_Internet)) and Transform, and reads the cells
/// of the HTML that comes out.
/// </summary>
public class VisualizacaoInternetTests {
    /// <summary>
    /// Execute looks up every element by name in this namespace, so each test document declares it
    /// as the default namespace on its root, and the unprefixed children inherit it.
    /// </summary>
    const string Namespace = "http://www.portalfiscal.inf.br/nfe";

    /// <summary>
    /// Loads a new transform on each call and passes a null argument list, so no stylesheet
    /// parameters are set; the string is the only input, and Execute reads it as the default data
    /// source.
    /// </summary>
    static string Render(string document) {
        XslCompiledTransform transform = new XslCompiledTransform();
        // Load(Type) takes the query from the class's static data and templates; there is no XSLT
        // text to parse.
        transform.Load(typeof(_Visualizacao_Internet));
        StringWriter html = new StringWriter();
        using (XmlReader reader = XmlReader.Create(new StringReader(document))) {
            // The static data asks for indented HTML, so the text comes out with line breaks and
            // indent spaces; Text folds these before any value is compared.
            transform.Transform(reader, null, html);
        }
        return html.ToString();
    }

    // One item with the given taxes, in an NF-e of its own.
    static string RenderItem(string imposto) {
        // The root is NFe with no nfeProc, so Execute falls back to the document itself; ide, emit
        // and total are absent, which leaves the identification cells empty. The item always has
        // nItem 1 and xProd "Item".
        return Render("<NFe xmlns='" + Namespace + "'><infNFe><det nItem='1'><prod><xProd>Item</xProd></prod><imposto>"
            + imposto + "</imposto></det></infNFe></NFe>");
    }

    // Elements written as "name=value name=value".
    static string Fields(string fields) {
        // Example: "CST=10 vBC=" gives "<CST>10</CST><vBC></vBC>", an empty element the
        // blank-amount tests rely on. Values can't hold a space, since each space starts a new
        // pair. A field with no '=' has no pair[1] and throws.
        return string.Concat(fields.Split(' ').Select(field => field.Split('=')).Select(pair => "<" + pair[0] + ">" + pair[1] + "</" + pair[0] + ">"));
    }

    static string Text(string html) {
        // Drops every tag, then turns each run of white space into one space and trims. Example:
        // "<span class=\"linha\">\n  180,00\n</span>" gives "180,00".
        return Regex.Replace(Regex.Replace(html, "<[^>]*>", ""), "\\s+", " ").Trim();
    }

    // Every cell of the page as "label: value", labels and values with their tags dropped and
    // their white space folded.
    static List<string> Cells(string html) {
        // Singleline lets "." cross line breaks, and the lazy groups stop at the first </label>
        // and the first </td>. An empty value still gives "label: " with its trailing space,
        // because Text trims only the value before the join.
        return Regex.Matches(html, "<td[^>]*>\\s*<label>(.*?)</label>(.*?)</td>", RegexOptions.Singleline)
            .Cast<Match>()
            .Select(cell => Text(cell.Groups[1].Value) + ": " + Text(cell.Groups[2].Value))
            .ToList();
    }

    /// <summary>
    /// Checks only that each expected string equals some whole cell, one at a time; order,
    /// duplicates and extra cells on the page don't affect the result.
    /// </summary>
    static void AssertCells(string html, params string[] expected) {
        List<string> cells = Cells(html);
        foreach (string cell in expected) {
            Assert.Contains(cell, cells);
        }
    }

    /// <summary>
    /// Each row puts one group under ICMS and lists some of its expected cells, joined by '|'. The
    /// expected values show the formatting: a dot between thousands and a decimal comma, so 2057.60
    /// becomes "2.057,60", and each code is followed by its text, as 3 becomes "3 - Valor da
    /// operação".
    /// </summary>
    [Theory]
    [InlineData("ICMS10", "orig=0 CST=10 modBC=3 vBC=1000.00 pICMS=18.00 vICMS=180.00 modBCST=4 pMVAST=40.00 pRedBCST=5.00 vBCST=1400.00 pICMSST=17.00 vICMSST=72.00",
        "Tributação do ICMS: 10 - Tributada e com cobrança do ICMS por substituição tributária|Modalidade Definição da BC ICMS NORMAL: 3 - Valor da operação|Valor do ICMS Normal: 180,00|Percentual Redução de BC do ICMS ST: 5,00|Modalidade Definição da BC ICMS ST: 4 - Margem Valor Agregado (%)|Alíquota do ICMS ST: 17,00")]
    [InlineData("ICMS20", "orig=2 CST=20 modBC=3 pRedBC=33.33 vBC=2057.60 pICMS=12.00 vICMS=246.91",
        "Origem da Mercadoria: 2 - Estrangeira - Adquirida no mercado interno|Base de Cálculo: 2.057,60|Valor: 246,91|Percentual Redução de BC do ICMS Normal: 33,33")]
    [InlineData("ICMS30", "orig=0 CST=30 modBCST=1 pMVAST=11.11 pRedBCST=12.12 vBCST=1313.13 pICMSST=14.14 vICMSST=1515.15",
        "Modalidade Definição da BC do ICMS ST: 1 - Lista Negativa (valor)|Percentual de Redução de BC do ICMS ST: 12,12|Percentual do MVA do ICMS ST: 11,11|Valor da BC do ICMS ST: 1.313,13|Valor do ICMS ST: 1.515,15")]
    [InlineData("ICMS40", "orig=0 CST=41 vICMS=123.45 motDesICMS=7",
        "Tributação do ICMS: 41 - Não tributada|Valor ICMS desoneração: 123,45|Motivo da desoneração do ICMS: 7 - SUFRAMA")]
    [InlineData("ICMS51", "orig=1 CST=51 modBC=2 pRedBC=21.21 vBC=2222.22 pICMS=23.23 vICMS=2424.24",
        "Origem da Mercadoria: 1 - Estrangeira - Importação direta|Tributação do ICMS: 51 - Diferimento|Modalidade de determinação da BC do ICMS: 2 - Preço Tabelado Máx. (valor)|Percentual da Redução de BC: 21,21|Alíquota do imposto: 23,23|Valor do ICMS: 2.424,24")]
    [InlineData("ICMS60", "orig=0 CST=60 vBCSTRet=3131.31 vICMSSTRet=3232.32",
        "Tributação do ICMS: 60 - ICMS cobrado anteriormente por substituição tributária|Valor da BC do ICMS ST retido: 3.131,31|Valor do ICMS ST retido: 3.232,32")]
    [InlineData("ICMS70", "orig=0 CST=70 modBC=1 pRedBC=41.41 vBC=4242.42 pICMS=43.43 vICMS=4444.44 modBCST=2 pMVAST=45.45 pRedBCST=46.46 vBCST=4747.47 pICMSST=48.48 vICMSST=4949.49",
        "Modalidade: 1 - Pauta (Valor)|Percentual Redução de BC do ICMS Normal: 41,41|Valor: 4.444,44|Modalidade de Determinação da BC do ICMS ST: 2 - Lista Positiva (valor)|Percentual da Redução de BC do ICMS ST: 46,46|Percentual da MVA do ICMS ST: 45,45|Valor do ICMS ST: 4.949,49")]
    [InlineData("ICMS90", "orig=0 CST=90 modBC=0 vBC=5151.51 pRedBC=52.52 pICMS=53.53 vICMS=5454.54 modBCST=3 pMVAST=55.55 pRedBCST=56.56 vBCST=5757.57 pICMSST=58.58 vICMSST=5959.59",
        "Tributação do ICMS: 90 - Outros|Base de Cálculo: 5.151,51|Modalidade de Determinação da BC do ICMS ST: 3 - Lista Neutra (valor)|Valor da BC do ICMS ST: 5.757,57|Alíquota do Imposto do ICMS ST: 58,58")]
    [InlineData("ICMSPart", "orig=0 CST=10 modBC=3 vBC=6161.61 pRedBC=62.62 pICMS=63.63 vICMS=6464.64 modBCST=4 pMVAST=65.65 pRedBCST=66.66 vBCST=6767.67 pICMSST=68.68 vICMSST=6969.69 pBCOp=71.71 UFST=SP",
        "Tributação do ICMS: 10 - Tributada e com cobrança do ICMS por substituição tributária|Percentual Redução de BC: 62,62|Valor: 6.464,64|Valor do ICMS ST: 6.969,69|Percentual da BC operação própria: 71,71|UF: SP")]
    [InlineData("ICMSST", "orig=0 CST=41 vBCSTRet=8181.81 vICMSSTRet=8282.82 vBCSTDest=8383.83 vICMSSTDest=8484.84",
        "Tributação do ICMS: 41 - Não tributada|Valor do ICMS ST retido na UF remetente: 8.282,82|Valor da BC do ICMS ST da UF destino: 8.383,83|Valor do ICMS ST da UF destino: 8.484,84")]
    [InlineData("ICMSSN101", "orig=1 CSOSN=101 pCredSN=2.56 vCredICMSSN=5.12",
        "Código de Situação da Operação - Simples Nacional: 101- Tributada pelo Simples Nacional com permissão de crédito|Alíquota aplicável de cálculo do crédito: 2,56|Valor de crédito do ICMS: 5,12")]
    [InlineData("ICMSSN102", "orig=0 CSOSN=102",
        "Origem da Mercadoria: 0 - Nacional|Código de Situação da Operação - Simples Nacional: 102 - Tributada pelo Simples Nacional sem permissão de crédito")]
    [InlineData("ICMSSN201", "orig=0 CSOSN=201 modBCST=5 pMVAST=91.91 pRedBCST=92.92 vBCST=9393.93 pICMSST=94.94 vICMSST=9595.95 pCredSN=96.96 vCredICMSSN=9797.97",
        "Código de Situação da Operação: 201 - Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por Substituição Tributária|Modalidade de determinação da BC do ICMS ST: 5 - Pauta (valor)|Percentual da Redução de BC do ICMS ST: 92,92|Valor crédito do ICMS: 9.797,97")]
    [InlineData("ICMSSN202", "orig=0 CSOSN=202 modBCST=0 pMVAST=1.11 pRedBCST=2.22 vBCST=3333.33 pICMSST=4.44 vICMSST=5555.55",
        "Código de Situação da Operação: 202 - Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por Substituição Tributária|Modalidade de determinação da BC do ICMS ST: 0 - Preço tabelado ou máximo sugerido|Percentual da Redução de BC do ICMS ST: 2,22|Valor do ICMS ST: 5.555,55")]
    [InlineData("ICMSSN500", "orig=0 CSOSN=500 vBCSTRet=6666.66 vICMSSTRet=7777.77",
        "Código de Situação da Operação: 500 - ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação|Valor da BC do ICMS ST retido: 6.666,66|Valor do ICMS ST retido: 7.777,77")]
    [InlineData("ICMSSN900", "orig=0 CSOSN=900 modBC=0 vBC=500.00 pRedBC=10.00 pICMS=18.00 vICMS=81.00 modBCST=5 pMVAST=30.00 pRedBCST=20.00 vBCST=520.00 pICMSST=18.00 vICMSST=12.60 pCredSN=1.25 vCredICMSSN=6.25",
        "Código de Situação da Operação: 900 - Outros|Modalidade de determinação da BC do ICMS: 0 - Margem Valor Agregado (%)|Percentual da Redução de BC: 10,0000|Percentual da Redução de BC: 20,00|Modalidade de determinação da BC do ICMS ST: 5 - Pauta (valor)|Valor do ICMS: 12,60|Alíquota aplicável de cálculo do crédito: 1,25")]
    public void EachIcmsGroupHasItsTable(string group, string fields, string cells) {
        // The group name is both the element name and the dispatch key: Execute compares each ICMS
        // child's local name with the names at fixed indices, so it must match exactly.
        string html = RenderItem("<ICMS><" + group + ">" + Fields(fields) + "</" + group + "></ICMS>");
        // Tax writes this heading whenever ICMS exists, before any group is dispatched.
        Assert.Contains("<h3>ICMS</h3>", html);
        // The split works because no expected cell contains '|'.
        AssertCells(html, cells.Split('|'));
    }

    [Fact]
    public void PisShowsItsRateTableAndItsQuantityTable() {
        // A PISAliq group alone: the rate cells appear and the quantity cells don't. The expected
        // base has four decimals while the value has two, so each cell has its own format.
        string rate = RenderItem("<PIS><PISAliq>" + Fields("CST=01 vBC=1000.00 pPIS=1.65 vPIS=16.50") + "</PISAliq></PIS>");
        Assert.Contains("<h3>PIS</h3>", rate);
        AssertCells(rate, "Base de Cálculo: 1.000,0000", "Alíquota (%): 1,65", "Valor: 16,50");
        Assert.DoesNotContain("Quantidade Vendida", rate);

        // 1234.5000 is expected as "1.234,500" with three decimals, and the rate per unit as
        // "0,1012".
        string quantity = RenderItem("<PIS><PISQtde>" + Fields("CST=03 qBCProd=1234.5000 vAliqProd=0.1012 vPIS=124.93") + "</PISQtde></PIS>");
        AssertCells(quantity, "Quantidade Vendida: 1.234,500", "Alíquota (R$): 0,1012");
        Assert.DoesNotContain("Alíquota (%)", quantity);
    }

    [Fact]
    public void PisWithABlankBaseHasNoRateTable() {
        // The empty vBC element from "vBC=" takes away the rate table, while the quantity table
        // still shows; 10 is expected as "10,000".
        string html = RenderItem("<PIS><PISOutr>" + Fields("CST=99 vBC= pPIS=0.65 vPIS=1.30") + "<qBCProd>10</qBCProd><vAliqProd>0.5</vAliqProd></PISOutr></PIS>");
        Assert.DoesNotContain("Alíquota (%)", html);
        AssertCells(html, "Quantidade Vendida: 10,000");
    }

    [Fact]
    public void CofinsShowsItsRateAndQuantityTables() {
        // Both groups sit under one COFINS, and ForEachGroup calls the template once per child
        // element, so both tables appear under a single heading. Here 1234.5 is expected with four
        // decimals, "1.234,5000".
        string html = RenderItem("<COFINS><COFINSAliq>" + Fields("CST=01 vBC=1000.00 pCOFINS=7.60 vCOFINS=76.00") + "</COFINSAliq>"
            + "<COFINSQtde>" + Fields("CST=03 qBCProd=1234.5 vAliqProd=0.4677 vCOFINS=577.37") + "</COFINSQtde></COFINS>");
        Assert.Contains("<h3>COFINS</h3>", html);
        AssertCells(html, "Base de Cálculo: 1.000,00", "Alíquota (%): 7,60", "Valor: 76,00", "Quantidade Vendida: 1.234,5000", "Alíquota (R$): 0,4677");
    }

    [Fact]
    public void IssqnShowsItsCodeTextAndAmounts() {
        // Execute hands the ISSQN element itself to its template rather than each child. The code
        // R is expected with its text, "R - RETIDA"; the municipality and service codes appear as
        // given.
        string html = RenderItem("<ISSQN>" + Fields("vBC=1500.00 vAliq=5.00 vISSQN=75.00 cMunFG=3550308 cListServ=1401 cSitTrib=R") + "</ISSQN>");
        Assert.Contains("<h3>ISSQN</h3>", html);
        AssertCells(html, "Código de Tributação do ISSQN: R - RETIDA", "Base de Cálculo: 1.500,00", "Alíquota: 5,00",
            "Valor: 75,00", "Município: 3550308", "Serviço: 1401");
    }

    [Fact]
    public void TheRootShowsTheIdentificationOfTheNfe() {
        // Execute finds nfeProc, then NFe under it, and reads dhRecbto from
        // nfeProc/protNFe/infProt. The issue month comes from Substring(issued, 6, 2) on
        // "2010-12-13", which is "12", shown as "Dez", and the year from Substring(issued, 1, 4),
        // which is "2010".
        string html = Render("<nfeProc xmlns='" + Namespace + "'><NFe><infNFe>"
            + "<ide><dEmi>2010-12-13</dEmi></ide><emit><CNPJ>11222333000144</CNPJ><enderEmit><CEP>12345678</CEP></enderEmit></emit>"
            + "<det nItem='1'><prod>" + Fields("xProd=Parafuso qCom=1234.5 vUnCom=2.5 vProd=3086.25") + "</prod></det>"
            + "<total><ICMSTot><vNF>6370.85</vNF></ICMSTot></total></infNFe></NFe>"
            + "<protNFe><infProt><dhRecbto>2010-12-14T10:20:30</dhRecbto></infProt></protNFe></nfeProc>");
        Assert.Contains("<h2>Item 1 - Parafuso</h2>", html);
        AssertCells(html, "Data de Emissão: 13/12/2010", "Mês/Ano de Emissão: Dez/2010", "Data/Hora de Recebimento: 14/12/2010 às 10:20:30",
            "CNPJ/CPF do Emitente: 11.222.333/0001-44", "CEP do Emitente: 12345-678", "Valor Total da Nota: 6.370,85",
            "Quantidade: 1.234,5000", "Valor Unitário: 2,500", "Valor do Produto: 3.086,25");

        // With no dEmi, Field returns "" and dhEmi is used, written to the second with the
        // fraction and offset dropped; Substring on it gives "03", shown as "Mar". With no
        // nfeProc, the receipt cell is empty, and with CPF present its mask is used instead of the
        // CNPJ's.
        string later = Render("<NFe xmlns='" + Namespace + "'><infNFe><ide><dhEmi>2014-03-05T08:09:10.5-03:00</dhEmi></ide>"
            + "<emit><CPF>11122233344</CPF></emit></infNFe></NFe>");
        AssertCells(later, "Data de Emissão: 05/03/2014 às 08:09:10", "Mês/Ano de Emissão: Mar/2014", "CNPJ/CPF do Emitente: 111.222.333-44",
            "Data/Hora de Recebimento: ", "CEP do Emitente: ", "Valor Total da Nota: ");
    }

    [Fact]
    public void ProgramWritesTheHtmlOfAFileAndAsksForOneWithoutIt() {
        // Both files are created empty; Main fills the output one.
        string input = Path.GetTempFileName();
        string output = Path.GetTempFileName();
        File.WriteAllText(input, "<NFe xmlns='" + Namespace + "'><infNFe><ide><dEmi>2010-12-13</dEmi></ide></infNFe></NFe>");
        // The input path and then the output path; 0 means success.
        Assert.Equal(0, Program.Main(new[] { input, output }));
        AssertCells(File.ReadAllText(output), "Data de Emissão: 13/12/2010");

        // Standard error is captured so the usage text can be read, and restored in finally so a
        // failed assert doesn't leave later tests writing into the StringWriter.
        TextWriter error = Console.Error;
        StringWriter usage = new StringWriter();
        Console.SetError(usage);
        try {
            // With no arguments, Main returns 1 and writes a message that starts with "usage:".
            Assert.Equal(1, Program.Main(new string[0]));
        } finally {
            Console.SetError(error);
        }
        Assert.StartsWith("usage:", usage.ToString());
    }

    [Fact]
    public void CodesOutsideTheTablesWriteNothing() {
        // Codes the templates don't list (orig 3, CST 99, modBC 9, modBCST 6) still get their
        // cells, only with empty values.
        string html = RenderItem("<ICMS><ICMS10>" + Fields("orig=3 CST=99 modBC=9 modBCST=6") + "</ICMS10></ICMS>");
        AssertCells(html, "Origem da Mercadoria: ", "Tributação do ICMS: ", "Modalidade Definição da BC ICMS NORMAL: ", "Modalidade Definição da BC ICMS ST: ");
    }

    [Fact]
    public void ABlankAmountWritesNothing() {
        // The empty vBCSTRet gives an empty value, and "1" is padded to "1,00".
        string html = RenderItem("<ICMS><ICMS60>" + Fields("orig=0 CST=60 vBCSTRet= vICMSSTRet=1") + "</ICMS60></ICMS>");
        AssertCells(html, "Valor da BC do ICMS ST retido: ", "Valor do ICMS ST retido: 1,00");
    }

    [Fact]
    public void TheReliefReasonIsShownForTheListedCodesOnly() {
        // motDesICMS 9 is expected as "9 - outros" and 8 as an empty value; with no motDesICMS
        // element, no Motivo cell is written at all.
        AssertCells(RenderItem("<ICMS><ICMS40>" + Fields("orig=0 CST=40 motDesICMS=9") + "</ICMS40></ICMS>"), "Motivo da desoneração do ICMS: 9 - outros");
        AssertCells(RenderItem("<ICMS><ICMS40>" + Fields("orig=0 CST=40 motDesICMS=8") + "</ICMS40></ICMS>"), "Motivo da desoneração do ICMS: ");
        Assert.DoesNotContain("Motivo", RenderItem("<ICMS><ICMS40>" + Fields("orig=0 CST=40") + "</ICMS40></ICMS>"));
    }

    [Fact]
    public void SimplesNacional102ShowsTheTextOfEachOfItsCodes() {
        // Under ICMSSN102, code 400 is expected with its text, while 101, though it has a group of
        // its own, gives an empty value.
        AssertCells(RenderItem("<ICMS><ICMSSN102>" + Fields("orig=0 CSOSN=400") + "</ICMSSN102></ICMS>"),
            "Código de Situação da Operação - Simples Nacional: 400 - Não tributada pelo Simples Nacional");
        AssertCells(RenderItem("<ICMS><ICMSSN102>" + Fields("orig=0 CSOSN=101") + "</ICMSSN102></ICMS>"),
            "Código de Situação da Operação - Simples Nacional: ");
    }

    [Fact]
    public void AGroupWithNoTemplateWritesNoTable() {
        // Execute has no branch for ICMS00, so only the ICMS heading appears; PISNT is still
        // passed to the PIS template, and no "Base de Cálculo" cell may come from it.
        string html = RenderItem("<ICMS><ICMS00>" + Fields("orig=0 CST=00 modBC=3 vBC=100 pICMS=18 vICMS=18") + "</ICMS00></ICMS>"
            + "<PIS><PISNT><CST>07</CST></PISNT></PIS>");
        Assert.Contains("<h3>ICMS</h3>", html);
        Assert.DoesNotContain("Origem da Mercadoria", html);
        Assert.DoesNotContain("Base de Cálculo", html);
    }
}
