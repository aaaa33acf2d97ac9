// Stand-in for FluentValidation.WebApi.FluentValidationModelValidatorProvider of the
// FluentValidation.WebApi package, which NuGet here does not serve: when Web API binds a model whose
// class carries [Validator(typeof(...))], that validator runs and each failure lands in ModelState
// under the property's name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Metadata;
using System.Web.Http.Validation;
using FluentValidation.Attributes;

namespace FluentValidation.WebApi
{
    public class FluentValidationModelValidatorProvider : ModelValidatorProvider
    {
        public static void Configure(HttpConfiguration configuration)
        {
            configuration.Services.Add(typeof(ModelValidatorProvider), new FluentValidationModelValidatorProvider());
        }

        public override IEnumerable<ModelValidator> GetValidators(ModelMetadata metadata, IEnumerable<ModelValidatorProvider> validatorProviders)
        {
            // This stub creates a new validator instance on every call. FluentValidation's
            // attributed validator factory instead caches one instance per validator type.
            var atributo = (ValidatorAttribute)Attribute.GetCustomAttribute(metadata.ModelType, typeof(ValidatorAttribute));
            if (atributo != null)
                yield return new FluentValidationModelValidator(validatorProviders, (IValidator)Activator.CreateInstance(atributo.ValidatorType));
        }

        private class FluentValidationModelValidator : ModelValidator
        {
            private readonly IValidator _validator;

            public FluentValidationModelValidator(IEnumerable<ModelValidatorProvider> validatorProviders, IValidator validator)
                : base(validatorProviders)
            {
                _validator = validator;
            }

            public override IEnumerable<ModelValidationResult> Validate(ModelMetadata metadata, object container)
            {
                if (metadata.Model == null)
                    return Enumerable.Empty<ModelValidationResult>();

                return _validator.Validate(new ValidationContext<object>(metadata.Model)).Errors
                    .Select(e => new ModelValidationResult { MemberName = e.PropertyName, Message = e.ErrorMessage })
                    .ToList();
            }
        }
    }
}
