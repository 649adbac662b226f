using System;
using System.IO;
using System.Text;
using System.Xml.Xsl;

/// <summary>
/// The start: mono Visualizacao_Internet.exe nfe.xml [output.html] renders the NF-e's tax data as
/// HTML through the compiled stylesheet, into the output file or to standard output.
/// </summary>
public static class Program {
    public static int Main(string[] args) {
        if (args.Length == 0) {
            Console.Error.WriteLine("usage: mono Visualizacao_Internet.exe <nfe.xml> [output.html]");
            return 1;
        }
        XslCompiledTransform transform = new XslCompiledTransform();
        transform.Load(typeof(_Visualizacao_Internet));
        using (Stream stream = args.Length > 1 ? File.Create(args[1]) : Console.OpenStandardOutput())
        using (TextWriter writer = new StreamWriter(stream, new UTF8Encoding(false))) {
            transform.Transform(args[0], null, writer);
        }
        return 0;
    }
}
