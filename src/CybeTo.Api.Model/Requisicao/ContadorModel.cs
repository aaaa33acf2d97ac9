/*
 * Request model for an accountant with a name, an e-mail and two int flags, linked by attribute to
 * ContadorValidator. The name and e-mail are required and length-capped. The e-mail gets no format
 * check, and idContador and ContadorDataExclusao have no rule.
 */
using System;
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(ContadorValidator))]
    public class ContadorModelRequisicao
    {
        public long idContador { get; set; }

        public string ContadorNome { get; set; }

        public string ContadorEmail { get; set; }

        public int ContadorAtivo { get; set; }

        public int ContadorExcluido { get; set; }

        public DateTime ContadorDataExclusao { get; set; }
    }

    public class ContadorValidator : AbstractValidator<ContadorModelRequisicao>
    {
        public ContadorValidator()
        {
            // A name of exactly 60 characters passes and one of 61 fails the Length rule.
            RuleFor(x => x.ContadorNome).NotEmpty().WithMessage("ContadorNome deve ser informado.").Length(0, 60).WithMessage("ContadorNome não pode ser maior que 60.");
            // Only presence and a 50-character cap are enforced, so any non-blank text up to 50
            // characters is accepted as the e-mail.
            RuleFor(x => x.ContadorEmail).NotEmpty().WithMessage("ContadorEmail deve ser informado.").Length(0, 50).WithMessage("ContadorEmail não pode ser maior que 50.");
            // Both flags may be 0.
            RuleFor(x => x.ContadorAtivo).NotNull().WithMessage("ContadorAtivo deve ser informado.");
            // ContadorAtivo and ContadorExcluido are plain ints, which can never be null, so these
            // rules accept every value.
            RuleFor(x => x.ContadorExcluido).NotNull().WithMessage("ContadorExcluido deve ser informado.");
        }
    }
}
