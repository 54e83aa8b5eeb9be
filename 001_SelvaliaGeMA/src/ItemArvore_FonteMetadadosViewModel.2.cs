using Selvalia.GeMA.Tools.Generic;
using Selvalia.GeMA.Tools.Infrastructure;
using System;
using System.Collections.ObjectModel;

namespace Selvalia.GeMA
{
    public class ItemArvore_FonteMetadadosViewModel
    {
        private IFonteMetadados _fonteMetadadosModel;
        public IFonteMetadados FonteMetadadosModel
        {
            get { return _fonteMetadadosModel; }
            set { _fonteMetadadosModel = value; }
        }

        public string CaminhoFonteDados
        {
            get { return _fonteMetadadosModel.CaminhoFonteMetadados; }
        }

        public string CaminhoFonteDadosAutenticacao
        {
            get 
            {
                string caminhoFonteMetadados;

                // An empty suggested name falls back to the source path; a null one throws here.
                if (this.NomeSugeridoParaMostrarUtilizador.Equals(string.Empty))
                    caminhoFonteMetadados = _fonteMetadadosModel.CaminhoFonteMetadados;
                else
                    caminhoFonteMetadados = NomeSugeridoParaMostrarUtilizador;

                // Converter arguments other than the value are passed as null.
                String tipo = new TipoAutenticacao_Converter().Convert(_fonteMetadadosModel.Autenticacao.TipoAutenticacao, null, null, null).ToString();
                String username = _fonteMetadadosModel.Autenticacao.NomeUtilizador;
                
                var retVal = caminhoFonteMetadados + " (" + tipo + ": " + username + ")";
                
                // With no user name the text ends in "(type: )"; this trims it to "(type)", e.g.
                // "C:\dados (Windows: )" becomes "C:\dados (Windows)". A null name concatenates as
                // empty, giving the same result.
                return retVal.Replace(": )", ")");
            }
        }

        public ObservableCollection<ContentorMetadados> ContentoresMetadados
        {
            get { return _fonteMetadadosModel.Obtem_ContentoresMetadados(); }
        }

        public string NomeSugeridoParaMostrarUtilizador = string.Empty;

        public ItemArvore_FonteMetadadosViewModel(IFonteMetadados fonteMetadadosModel)
        {
            _fonteMetadadosModel = fonteMetadadosModel;
        }
    }
}
