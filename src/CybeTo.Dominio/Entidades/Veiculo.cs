/*
 * Vehicle record tied to a company and a carrier through IdEmpresa and IdTransportadora, with
 * plate and registration strings, tare, load limits in kilos and cubic metres, body type and
 * status flags.
 */
using System;

namespace CybeTo.Dominio.Entidades
{
    public class Veiculo
    {
        public long idVeiculo { get; set; }
        public long IdEmpresa { get; set; }
        public long IdTransportadora { get; set; }
        public string VeiculoMarca { get; set; }
        public string VeiculoPlaca { get; set; }
        public string VeiculoRNTRC { get; set; }
        public string VeiculoRenavam { get; set; }
        public string VeiculoCIOT { get; set; }
        public string VeiculoCINT { get; set; }
        /// <summary>
        /// The tare is an int, while both load limits are decimals.
        /// </summary>
        public int VeiculoTara { get; set; }
        public decimal VeiculoCargaKilo { get; set; }
        public decimal VeiculoCargaM3 { get; set; }
        public int VeiculoTipoCarroceria { get; set; }
        public int VeiculoAtivo { get; set; }
        public int VeiculoExcluido { get; set; }
        public DateTime VeiculoDataExclusao { get; set; }
    }
}
