/*
 * Serves helper endpoints for a site. It sends a contact-form email through SendGrid. It checks a
 * CNPJ and a CEP against external web services whose base URLs come from the ReceitaWS and ViaCEP
 * app settings. It fills in state and IBGE municipality ids by matching the lookup results against
 * the local state and municipality services. It also stores uploaded pictures under ~/Image. Both
 * lookups share the static HttpClient declared at the end of the class, and every outcome except
 * an upload is returned as 200 OK with any errors carried inside the response body.
 */
using CybeTo.Api.Model.Comum;
using CybeTo.Api.Model.Requisicao;
using CybeTo.Api.Model.Resposta;
using CybeTo.Aplicacao.Interfaces;
using CybeTo.Aplicacao.Utilities;
using CybeTo.Dominio.Entidades;
using CybeTo.Dominio.Validacoes;
using CybeTo.Infra.Contexto.Interfaces;
using SendGrid;
using SendGrid.Helpers.Mail;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Cors;

namespace CybeTo.Api.Controllers
{
    [EnableCors(origins: "*", headers: "*", methods: "*")]
    [RoutePrefix("api/Utilidades")]
    public class UtilidadesController : ApiController
    {
        private readonly IMunicipioAppServico _appServico;
        private readonly IEstadoAppServico _appEstadoServico;
        private readonly IEmpresaAppServico _appEmpresaServico;
        private readonly IUnitOfWork _uow;

        public UtilidadesController(IMunicipioAppServico appServico, IEstadoAppServico appEstadoServico,
                                    IEmpresaAppServico appEmpresaServico, IUnitOfWork uow)
        {
            _appServico = appServico;
            _appEstadoServico = appEstadoServico;
            _appEmpresaServico = appEmpresaServico;
            _uow = uow;
        }

        // POST: api/Utilidades
        [HttpPost]
        public IHttpActionResult Post([FromBody] EmailModelRequisicao emailModelRequisicao)
        {
            var result = new CybeTo.Dominio.Validacoes.ValidationResult();

            try
            {
                // A failed model binding still answers 200 OK, with the error list in the body, so
                // callers must inspect the body rather than the status code.
                if (!ModelState.IsValid) { return Ok(ResponseErrors.RetornarErros(emailModelRequisicao, ModelState)); }

                bool enviado = false;

                string apiKey = "YOUR_SENDGRID_API_KEY";
                // The SendGrid host is read from the SendGridHost app setting.
                var client = new SendGridClient(apiKey, ConfigurationManager.AppSettings["SendGridHost"]);

                // The sender is the visitor's own address and name from the request, while the
                // recipient is fixed.
                var from = new EmailAddress(emailModelRequisicao.Email, emailModelRequisicao.Nome);
                var subject = "Contato do site";
                var to = new EmailAddress("contato@empresa.example");
                // The plain-text part is left empty, so the message body exists only in the HTML
                // part.
                var plainTextContent = "";
                var htmlContent = "Nome: " + emailModelRequisicao.Nome + "<br />" +
                                  "Celular: " + emailModelRequisicao.Celular + "<br />" +
                                  "Mensagem: " + emailModelRequisicao.Mensagem;

                var msg = MailHelper.CreateSingleEmail(from, to, subject, plainTextContent, htmlContent);

                var sendEmailTask = client.SendEmailAsync(msg);

                // Reading Result blocks until SendGrid answers. Only a 202 Accepted status marks
                // the mail as sent, so a 400 or 500 leaves enviado false and adds the error
                // message to result.
                if(sendEmailTask != null && sendEmailTask.Result != null)
                {
                    if (sendEmailTask.Result.StatusCode.Equals(HttpStatusCode.Accepted))
                    {
                        enviado = true;
                    }
                }

                if (!enviado)
                    result.Add("Não foi possível enviar o e-mail.");

                Ok(result);
            }

            catch (Exception)
            {
                throw;
            }

            // The ValidationResult is returned with 200 whether or not the send succeeded; failure
            // is signalled only by its single error entry.
            return Ok(result);
        }

        // GET: api/Utilidades/GetCnpjData
        [HttpGet]
        [Route("GetCnpjData")]
        public async Task<IHttpActionResult> GetCnpjData([FromUri] string cnpj)
        {
            CnpjModelResponse cnpjModelResponse = new CnpjModelResponse();

            try
            {
                // An invalid number returns immediately with one error and makes no database or
                // HTTP call.
                bool isCNPJ = Utilities.IsCnpj(cnpj);

                if (!isCNPJ)
                {
                    cnpjModelResponse.Errors = new List<string>();
                    cnpjModelResponse.Errors.Add("CNPJ informado inválido");

                    return Ok(cnpjModelResponse);
                }

                // Consultar base interna
                var retorno = _appEmpresaServico.BuscarComFiltros(new Empresa { EmpresaNumeroCNPJCPF = cnpj }).FirstOrDefault();

                // Se localizou o CNPJ, retorna erro
                cnpjModelResponse.Errors = new List<string>();

                // Any existing company with the same number blocks the lookup, so an already
                // registered CNPJ is never sent to the external service.
                if (retorno != null)
                {
                    cnpjModelResponse.Errors.Add("CNPJ já cadastrado");
                    return Ok(cnpjModelResponse);
                }

                // Consultar via ReceitaWS
                HttpResponseMessage response = await client.GetAsync(ConfigurationManager.AppSettings["ReceitaWS"] + "/v1/cnpj/" + cnpj);

                // On a non-success status the earlier object is kept with its empty Errors list
                // and null fields, so the state lookup below simply finds nothing.
                if (response.IsSuccessStatusCode)
                    cnpjModelResponse = await response.Content.ReadAsAsync<CnpjModelResponse>();

                #region Código IBGE

                // Select Estado
                var retornoEstado = _appEstadoServico.BuscarComFiltros(new Estado 
                { 
                    EstadoSigla = cnpjModelResponse.UF 
                }).FirstOrDefault();

                // IdIBGE and IdEstado are filled only when the UF matches a local state and the
                // municipality name matches a city within that state; otherwise they keep their
                // defaults.
                if(retornoEstado != null)
                {
                    // Select Municipio
                    var retornoMunicipio = _appServico.BuscarComFiltros(new Municipio
                    {
                        MunicipioNome = cnpjModelResponse.Municipio,
                        IdEstado = retornoEstado.idEstado
                    }).FirstOrDefault();

                    if(retornoMunicipio != null)
                    {
                        cnpjModelResponse.IdIBGE = retornoMunicipio.idIBGE;
                        cnpjModelResponse.IdEstado = retornoMunicipio.IdEstado;
                    }
                }

                #endregion

                // Formatar Cep
                cnpjModelResponse.Cep = cnpjModelResponse.Cep?.Replace("-", "").Replace(".", "");
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(cnpjModelResponse);
        }

        // GET: api/Utilidades/GetAddressByCep?cep=01310100
        [HttpGet]
        [Route("GetAddressByCep")]
        public async Task<IHttpActionResult> GetAddressByCep([FromUri] string cep)
        {
            CepModelResponse cepModelResponse = new CepModelResponse();

            try
            {
                if(!Utilities.IsCep(cep))
                {
                    cepModelResponse.Errors = new List<string>();
                    cepModelResponse.Errors.Add("Cep inválido");

                    return Ok(cepModelResponse);
                }

                // For the cep 01310100 the URL becomes the ViaCEP setting followed by
                // "/ws/01310100/json/".
                HttpResponseMessage response = await client.GetAsync(ConfigurationManager.AppSettings["ViaCEP"] + "/ws/" + cep + "/json/");

                if (response.IsSuccessStatusCode)
                    cepModelResponse = await response.Content.ReadAsAsync<CepModelResponse>();

                #region Código IBGE

                // Select Estado
                var retornoEstado = _appEstadoServico.BuscarComFiltros(new Estado
                {
                    EstadoSigla = cepModelResponse.UF
                }).FirstOrDefault();

                if (retornoEstado != null)
                {
                    // Unlike the CNPJ path, the IBGE code is taken directly from the service's
                    // IBGE field rather than from the local municipality table. Convert.ToInt64
                    // throws on a non-numeric value, and the catch rethrows that exception.
                    cepModelResponse.IdIBGE = Convert.ToInt64(cepModelResponse.IBGE);
                    cepModelResponse.IdEstado = retornoEstado.idEstado;
                }

                #endregion

                // Formatar Cep
                cepModelResponse.Cep = cepModelResponse.Cep?.Replace("-", "").Replace(".", "");
            }
            catch (Exception)
            {
                throw;
            }

            return Ok(cepModelResponse);
        }

        [HttpPost]
        [Route("UserPictureUpload")]
        public async Task<HttpResponseMessage> UploadUsuarioFoto()
        {
            string imageName = null;

            try
            {
                var httpRequest = HttpContext.Current.Request;
                // The file is read from the "Image" form field of the raw ASP.NET request. If that
                // field is missing, file is null, and the resulting exception is caught and
                // returned as 400 with its message.
                var file = httpRequest.Files["Image"];
                var tipo = MimeMapping.GetMimeMapping(file.FileName);
                if (!tipo.StartsWith("image/", StringComparison.OrdinalIgnoreCase) || tipo.Equals("image/svg+xml", StringComparison.OrdinalIgnoreCase))
                {
                    return Request.CreateResponse(HttpStatusCode.BadRequest, "Tipo de arquivo inválido");
                }
                // The name keeps at most 10 characters of the base name with spaces turned into
                // dashes. For example, "foto perfil.png" becomes "foto-perfi" plus the 15-digit
                // timestamp plus ".png".
                imageName = new String(Path.GetFileNameWithoutExtension(file.FileName).Take(10).ToArray()).Replace(" ", "-");
                imageName = imageName + DateTime.Now.ToString("yyMMddHHmmssfff") + Path.GetExtension(file.FileName);
                var filePath = HttpContext.Current.Server.MapPath("~/Image/" + imageName);
                file.SaveAs(filePath);
            }
            catch (Exception ex)
            {
                return Request.CreateResponse(HttpStatusCode.BadRequest, ex.Message);
            }

            // 201 Created carries the generated file name, which is the only way the client learns
            // where the picture was stored.
            return Request.CreateResponse(HttpStatusCode.Created, imageName);
        }

        /// <summary>
        /// A single static instance is reused by every request to both lookup actions instead of
        /// creating a client per call.
        /// </summary>
        static HttpClient client = new HttpClient();
    }
}
