/*
 * Defines a vehicle request model and links it to its FluentValidation rules through the Validator
 * attribute. Company and carrier ids, load weight and volume, and body type must be nonzero. Brand
 * and plate must be non-blank and within their length limits. The two int flags are checked only
 * with NotNull.
 */
using CybeTo.Api.Model.Requisicao;
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    [FluentValidation.Attributes.Validator(typeof(VeiculoValidator))]
    public class VeiculoModelRequisicao
    {
        public long idVeiculo { get; set; }
        public long IdEmpresa { get; set; }
        public long IdTransportadora { get; set; }
        public string VeiculoMarca { get; set; }
        public string VeiculoPlaca { get; set; }
        public string VeiculoRNTRC { get; set; }
        public string VeiculoRenavam {get; set;}
        public string VeiculoCIOT { get; set; }
        public string VeiculoCINT { get; set; }
        public int VeiculoTara { get; set; }
        public decimal VeiculoCargaKilo { get; set; }
        public decimal VeiculoCargaM3 { get; set; }
        public int VeiculoTipoCarroceria { get; set; }
        public int VeiculoAtivo { get; set; }
        public int VeiculoExcluido { get; set; }
        /// <summary>
        /// Being a non-nullable DateTime, this holds DateTime.MinValue when the request does not
        /// set it.
        /// </summary>
        public System.DateTime VeiculoDataExclusao { get; set; }
    }

    public class VeiculoValidator : FluentValidation.AbstractValidator<VeiculoModelRequisicao>
    {
        public VeiculoValidator()
        {
            // NotEmpty on a long treats the default 0 as empty, so IdEmpresa = 0 fails with this
            // message, while any nonzero value, including a negative one, passes.
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdTransportadora).NotEmpty().WithMessage("IdTransportadora deve ser informado.");
            // With NotEmpty, the allowed lengths are 1 to 45 characters for the brand and 1 to 10
            // for the plate.
            RuleFor(x => x.VeiculoMarca).NotEmpty().WithMessage("VeiculoMarca deve ser informado.").Length(0,45).WithMessage("VeiculoMarca não pode ser maior que 45.");
            RuleFor(x => x.VeiculoPlaca).NotEmpty().WithMessage("VeiculoPlaca deve ser informado.").Length(0,10).WithMessage("VeiculoPlaca não pode ser maior que 10.");
            // For decimals, 0m counts as empty, so a load of 0.0 fails while 0.5 passes.
            RuleFor(x => x.VeiculoCargaKilo).NotEmpty().WithMessage("VeiculoCargaKilo deve ser informado.");
            RuleFor(x => x.VeiculoCargaM3).NotEmpty().WithMessage("VeiculoCargaM3 deve ser informado.");
            RuleFor(x => x.VeiculoTipoCarroceria).NotEmpty().WithMessage("VeiculoTipoCarroceria deve ser informado.");
            // These int flags may be 0.
            RuleFor(x => x.VeiculoAtivo).NotNull().WithMessage("VeiculoAtivo deve ser informado.");
            RuleFor(x => x.VeiculoExcluido).NotNull().WithMessage("VeiculoExcluido deve ser informado.");
        }
    }
}
