/*
 * Flattens every model-state validation message into one list and returns it packaged with the
 * given object.
 */
using CybeTo.Api.Model.Comum;
using System;
using System.Web.Http.ModelBinding;
using System.Web.Http;
using System.Collections.Generic;

namespace CybeTo.Api
{
    public static class ResponseErrors
    {
        public static ResponsePackage RetornarErros(Object obj, System.Web.Http.ModelBinding.ModelStateDictionary modelState)
        {

            List<string> Erros = new List<string>();
            // Messages from all keys are gathered in enumeration order, without the key that
            // raised them.
            foreach (ModelState estado in modelState.Values)
            {
                foreach (ModelError error in estado.Errors)
                {
                    Erros.Add(error.ErrorMessage);
                }
            }

            // When the model is valid the list is empty, not null.
            return new ResponsePackage(obj, Erros);
        }
    }

}
