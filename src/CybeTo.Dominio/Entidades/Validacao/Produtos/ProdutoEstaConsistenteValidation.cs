/*
 * Product validation whose constructor registers a single rule: the name specification, paired
 * with its error message. Each new instance therefore starts with exactly that one rule.
 */
using CybeTo.Dominio.Entidades.Especificacao.Produtos;
using CybeTo.Dominio.Validacoes;

namespace CybeTo.Dominio.Entidades.Validacao.Produtos
{
    public class ProdutoEstaConsistenteValidation : Validation<Produto>
    {
        public ProdutoEstaConsistenteValidation()
        {
            AddRule(new ValidationRule<Produto>(new ProdutoDescricaoNaoPodeSerNuloOuEmBrancoSpecification(),
                "A Descrição do Produto não pode ser nula ou em branco."));
        }
    }
}
