/*
 * Holds the e-mail and password of a login request, which LoginValidator requires to be non-empty.
 */
using FluentValidation;
using FluentValidation.Attributes;

namespace CybeTo.Api.Model.Requisicao
{
    [Validator(typeof(LoginValidator))]
    public class LoginModelRequisicao
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }

    public class LoginValidator : AbstractValidator<LoginModelRequisicao>
    {
        public LoginValidator()
        {
            // NotEmpty rejects null, empty and whitespace-only strings, and the e-mail format is
            // not checked.
            RuleFor(x => x.Email).NotEmpty().WithMessage("E-mail deve ser informado.");
            RuleFor(x => x.Password).NotEmpty().WithMessage("Senha deve ser informada.");
        }
    }
}
