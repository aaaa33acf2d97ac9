// Stand-in for FluentValidation.Attributes.ValidatorAttribute of the FluentValidation.WebApi package,
// which NuGet here does not serve: names the validator type of a model class.
using System;

namespace FluentValidation.Attributes
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct)]
    public class ValidatorAttribute : Attribute
    {
        public Type ValidatorType { get; private set; }

        public ValidatorAttribute(Type validatorType)
        {
            ValidatorType = validatorType;
        }
    }
}
