// Stand-in for the parts of ACBr.Net.Sat and ACBr.Net.DFe.Core that Services/Sat/Sat.cs calls; NuGet
// here does not serve them, and the SAT device they talk to is not rebuilt. A CFe (SAT coupon) with
// the cash register number and its payments, written as XML; ACBrConfig is a settings file, created
// when missing.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using ACBr.Net.DFe.Core.Common;

namespace ACBr.Net.DFe.Core.Common
{
    public enum DFeSaveOptions
    {
        None,
        RemoveAccents
    }
}

namespace ACBr.Net.Sat
{
    public class ACBrConfig
    {
        public string Path { get; private set; }

        public static ACBrConfig CreateOrLoad(string path)
        {
            if (!File.Exists(path))
                new XDocument(new XElement("ACBrConfig")).Save(path);
            else
                XDocument.Load(path);
            return new ACBrConfig { Path = path };
        }
    }

    public class CFe
    {
        public InfCFe InfCFe { get; } = new InfCFe();

        public string GetXml(DFeSaveOptions options)
        {
            var xml = new XElement("CFe",
                new XElement("infCFe",
                    new XElement("ide", new XElement("numeroCaixa", InfCFe.Ide.NumeroCaixa.ToString("000"))),
                    new XElement("pgto", InfCFe.Pagto.Pagamentos.Select(p =>
                        new XElement("MP", new XElement("cMP", p.CMp), new XElement("vMP", p.VMp.ToString("0.00", CultureInfo.InvariantCulture))))))).ToString();

            return options == DFeSaveOptions.RemoveAccents ? RemoverAcentos(xml) : xml;
        }

        private static string RemoverAcentos(string texto)
        {
            return new string(texto.Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray())
                .Normalize(NormalizationForm.FormC);
        }
    }

    public class InfCFe
    {
        public Ide Ide { get; } = new Ide();
        public Pagto Pagto { get; } = new Pagto();
    }

    public class Ide
    {
        public int NumeroCaixa { get; set; }
    }

    public class Pagto
    {
        public PagamentoCollection Pagamentos { get; } = new PagamentoCollection();
    }

    public class PagamentoCollection : List<Pagamento>
    {
        public Pagamento AddNew()
        {
            var pagamento = new Pagamento();
            Add(pagamento);
            return pagamento;
        }
    }

    public class Pagamento
    {
        public string CMp { get; set; } = "01";
        public decimal VMp { get; set; }
    }
}
