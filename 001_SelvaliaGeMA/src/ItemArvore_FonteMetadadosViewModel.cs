/*
 * A view model that wraps an IFonteMetadados for a top-level tree node. It exposes the source path
 * and a label that combines a display name with the authentication type and user name. It also
 * forwards the source's container list.
 */
using System;
using System.Text;

using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;

using System.Collections.ObjectModel;

namespace Selvalia.GeMA
{
    public class ItemArvore_FonteMetadadosViewModel
    {
        private IFonteMetadados _fonteMetadadosModel;
        public IFonteMetadados FonteMetadadosModel
        {
            get { return _fonteMetadadosModel; }
            set 
            {
                _fonteMetadadosModel = value;
            }
        }

        public string CaminhoFonteDados
        {
            get
            {
                return _fonteMetadadosModel.CaminhoFonteMetadados;
            }

        }

        public string CaminhoFonteDadosAutenticacao
        {
            get
            {
                string nomeFonteMostrar;

                // The suggested name, when set, replaces the source path in the label.
                if (NomeSugeridoParaMostrarUtilizador.Equals(string.Empty))
                {
                    nomeFonteMostrar = _fonteMetadadosModel.CaminhoFonteMetadados;
                }
                else
                {
                    nomeFonteMostrar = NomeSugeridoParaMostrarUtilizador;
                }

                // The converter is called directly, with null target type, parameter and culture,
                // and its result is turned into text.
                var tipoAutenticacao = new TipoAutenticacao_Converter().Convert(this._fonteMetadadosModel.Autenticacao.TipoAutenticacao, null, null, null);
                var textoTipoAutenticacao = tipoAutenticacao.ToString();

                var nomeUtilizador = this._fonteMetadadosModel.Autenticacao.NomeUtilizador;
                // Example: path "P", converted type "T" and user "u1" give "P (T: u1)". With an
                // empty user name the result is "P (T: )", which the Replace below turns into "P
                // (T)".
                var textoEcra = nomeFonteMostrar + " (" + textoTipoAutenticacao + ": " + nomeUtilizador + ")";
                return textoEcra.Replace(": )", ")");
           
            }
        }

        public ObservableCollection<ContentorMetadados> ContentoresMetadados
        {
            get
            {
                // Each read asks the model again for its container list.
                return _fonteMetadadosModel.Obtem_ContentoresMetadados();
            }
        }


        /// <summary>
        /// Empty by default; a creator sets it to override the path shown in the label.
        /// </summary>
        public string NomeSugeridoParaMostrarUtilizador = string.Empty;


        public ItemArvore_FonteMetadadosViewModel(IFonteMetadados fonteMetadadosModel)
        {
            _fonteMetadadosModel = fonteMetadadosModel;
        }
    }
}
