/*
 * Request model for a driver, tied to a company, an IBGE id, a carrier and a vehicle, and linked
 * by attribute to CondutorValidator. The four foreign ids and the two texts must be present.
 * idCondutor and CondutorDataExclusao have no rule, so any value passes, including
 * default(DateTime) when the date is never set.
 */
using System;
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(CondutorValidator))]
    public class CondutorModelRequisicao
    {
        public long idCondutor { get; set; }

        public long IdEmpresa { get; set; }

        public long IdIBGE { get; set; }

        public long IdTransportadora { get; set; }

        public long IdVeiculo { get; set; }

        public string CondutorNome { get; set; }

        public string CondutorCPF { get; set; }

        public int ContudorAtivo { get; set; }

        public int ContudorExcluido { get; set; }

        public DateTime CondutorDataExclusao { get; set; }
    }

    public class CondutorValidator : AbstractValidator<CondutorModelRequisicao>
    {
        public CondutorValidator()
        {
            // Each NotEmpty on a long id fails only when the value is 0.
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdIBGE).NotEmpty().WithMessage("IdIBGE deve ser informado.");
            RuleFor(x => x.IdTransportadora).NotEmpty().WithMessage("IdTransportadora deve ser informado.");
            RuleFor(x => x.IdVeiculo).NotEmpty().WithMessage("IdVeiculo deve ser informado.");
            // Length(0, 60) counts characters, so a 61-character name fails even though NotEmpty
            // passed.
            RuleFor(x => x.CondutorNome).NotEmpty().WithMessage("CondutorNome deve ser informado.").Length(0, 60).WithMessage("CondutorNome não pode ser maior que 60.");
            // The 14-character limit counts every character sent, including any separators, and
            // whitespace-only input is rejected by NotEmpty.
            RuleFor(x => x.CondutorCPF).NotEmpty().WithMessage("CondutorCPF deve ser informado.").Length(0, 14).WithMessage("CondutorCPF não pode ser maior que 14.");
            // Both flags may be 0, for an inactive or a not deleted driver.
            RuleFor(x => x.ContudorAtivo).NotNull().WithMessage("ContudorAtivo deve ser informado.");
            // ContudorAtivo and ContudorExcluido are non-nullable ints, so NotNull never fails for
            // them and every value passes.
            RuleFor(x => x.ContudorExcluido).NotNull().WithMessage("ContudorExcluido deve ser informado.");
        }
    }
}
