/*
 * Loads ACBr SAT settings from sat.config in the working directory. EnviarSat builds a CF-e with
 * register number 1 and one blank payment, then renders its XML with accents removed.
 */
using ACBr.Net.Sat;
using System;
using System.IO;
using ACBr.Net.DFe.Core.Common;


namespace CybeTo.Api.Services.Sat
{
    public class Sat
    {
        #region Private Fields

        private CFe cfeAtual;
        private readonly ACBrConfig config;

        #endregion Private Fields
        #region Public Constructors
        public Sat()
        {
            // Combining an empty string with the file name leaves a relative path, resolved
            // against the current directory.
            config = ACBrConfig.CreateOrLoad(Path.Combine("", "sat.config"));
        }


        #endregion Public Constructors
        public bool EnviarSat()
        {
            bool resp = false;
            try
            {
                cfeAtual = new CFe();
                cfeAtual.InfCFe.Ide.NumeroCaixa = 1;
                cfeAtual.InfCFe.Pagto.Pagamentos.AddNew();

                // The returned XML is discarded.
                cfeAtual.GetXml(DFeSaveOptions.RemoveAccents);
            }
            catch (Exception)
            {

                // Exceptions propagate unchanged to the caller.
                throw;
            }
            return resp;
        }





    }
}
