/*
 * Carrier record of public auto-properties: company and IBGE ids, document type and number, state
 * registration, name, address, contact and active or deleted flags. Veiculo and Nfe refer to
 * carriers through IdTransportadora.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Transportadora
    {
        public long idTransportadora { get; set; }
        public long IdEmpresa { get; set; }
        public long IdIBGE { get; set; }
        public string TransportadoraTipoDocumento { get; set; }
        public string TransportadoraNumeroCNPJCPF { get; set; }
        public string TransportadoraIERG { get; set; }
        public string TransportadoraNome { get; set; }
        public string TransportadoraEndereco { get; set; }
        public string TransportadoraNumero { get; set; }
        public string TransportadoraCep { get; set; }
        public string TransportadoraBairro { get; set; }
        public string TransportadoraEmail { get; set; }
        public string TransportadoraDDDFone { get; set; }
        public string TransportadoraFone { get; set; }
        public int TransportadoraAtivo { get; set; }
        public int TransportadoraExcluido { get; set; }
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until a deletion date is assigned.
        /// </summary>
        public DateTime TransportadoraDataExclusao { get; set; }
    }
}
