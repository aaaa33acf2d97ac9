/*
 * Request model for a contact message with a name, an e-mail, a mobile number and a message text,
 * linked by attribute to EmailValidator.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(EmailValidator))]
    public class EmailModelRequisicao
    {
        public string Nome { get; set; }

        public string Email { get; set; }

        public string Celular { get; set; }

        public string Mensagem { get; set; }
    }

    /// <summary>
    /// Only presence is checked: Celular has no rule, and Email gets no format or length check, so
    /// any non-blank text is accepted.
    /// </summary>
    public class EmailValidator : AbstractValidator<EmailModelRequisicao>
    {
        public EmailValidator()
        {
            RuleFor(x => x.Nome).NotEmpty().WithMessage("Nome deve ser informado.");
            RuleFor(x => x.Email).NotEmpty().WithMessage("E-mail deve ser informado.");
            RuleFor(x => x.Mensagem).NotEmpty().WithMessage("Mensagem deve ser informada."); }

    }
}
