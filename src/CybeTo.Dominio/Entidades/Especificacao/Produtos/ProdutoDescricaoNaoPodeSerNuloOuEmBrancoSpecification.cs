/*
 * Product specification that passes only when the product is not null and its ProdutoNome contains
 * at least one non-whitespace character.
 */
using CybeTo.Dominio.Interfaces.Especificacoes;

namespace CybeTo.Dominio.Entidades.Especificacao.Produtos
{
    public class ProdutoDescricaoNaoPodeSerNuloOuEmBrancoSpecification : ISpecification<Produto>
    {
        public bool IsSatisfiedBy(Produto entity)
        {
            return entity != null && !string.IsNullOrWhiteSpace(entity.ProdutoNome);
        }
    }
}
