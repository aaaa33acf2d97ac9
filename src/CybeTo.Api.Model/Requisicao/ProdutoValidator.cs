/*
 * Checks a ProdutoModelRequisicao with one FluentValidation rule chain per property, and each
 * failing check adds its Portuguese message to the result. Ids, origin, weights, volume, price and
 * register date must differ from their defaults. The EAN13, name and user texts must be non-blank
 * and within a maximum length. The remaining int and TimeSpan fields only have NotNull.
 */
using FluentValidation;

namespace CybeTo.Api.Model.Requisicao
{
    public class ProdutoValidator : AbstractValidator<ProdutoModelRequisicao>
    {
        /// <summary>
        /// NotEmpty on the numeric and date fields rejects their defaults. A weight, volume or unit
        /// price of 0 fails.
        /// </summary>
        public ProdutoValidator()
        {
            RuleFor(x => x.IdEmpresa).NotEmpty().WithMessage("IdEmpresa deve ser informado.");
            RuleFor(x => x.IdUnidade).NotEmpty().WithMessage("IdUnidade deve ser informado.");
            RuleFor(x => x.NCMSH).NotEmpty().WithMessage("NCMSH deve ser informado.");
            RuleFor(x => x.ProdutoOrigem).NotEmpty().WithMessage("ProdutoOrigem deve ser informado.");
            // Length counts characters only: a 13-character value passes, a 14-character one
            // fails, and letters are not rejected.
            RuleFor(x => x.ProdutoEAN13).NotEmpty().WithMessage("ProdutoEAN13 deve ser informado.").Length(0, 13).WithMessage("ProdutoEAN13 não pode ser maior que 13.");
            RuleFor(x => x.ProdutoNome).NotEmpty().WithMessage("ProdutoNome deve ser informado.").Length(0, 150).WithMessage("ProdutoNome não pode ser maior que 150.");
            RuleFor(x => x.ProdutoPesoLiquido).NotEmpty().WithMessage("ProdutoPesoLiquido deve ser informado.");
            RuleFor(x => x.ProdutoPesoBruto).NotEmpty().WithMessage("ProdutoPesoBruto deve ser informado.");
            RuleFor(x => x.ProdutoVolume).NotEmpty().WithMessage("ProdutoVolume deve ser informado.");
            RuleFor(x => x.ProdutoValorUnitario).NotEmpty().WithMessage("ProdutoValorUnitario deve ser informado.");
            // This property is an int, which is never null, so 0 passes here, while a
            // ProdutoVolume of 0 fails NotEmpty above.
            RuleFor(x => x.ProdutoCompraComSubstuicao).NotNull().WithMessage("ProdutoCompraComSubstuicao deve ser informado.");
            RuleFor(x => x.ProdutoDataCadastro).NotEmpty().WithMessage("ProdutoDataCadastro deve ser informado.");
            // A ProdutoHoraCadastro of TimeSpan.Zero (midnight) passes, and the flags may be 0.
            RuleFor(x => x.ProdutoHoraCadastro).NotNull().WithMessage("ProdutoHoraCadastro deve ser informado.");
            // A null or blank value fails NotEmpty only, because Length lets null through; a
            // 21-character value fails Length only.
            RuleFor(x => x.ProdutoUsuarioCadastro).NotEmpty().WithMessage("ProdutoUsuarioCadastro deve ser informado.").Length(0, 20).WithMessage("ProdutoUsuarioCadastro não pode ser maior que 20.");
            RuleFor(x => x.ProdutoAtivo).NotNull().WithMessage("ProdutoAtivo deve ser informado.");
            RuleFor(x => x.ProdutoExcluido).NotNull().WithMessage("ProdutoExcluido deve ser informado.");
        }
    }
}
