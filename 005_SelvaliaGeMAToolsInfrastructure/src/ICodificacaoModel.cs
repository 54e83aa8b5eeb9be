/*
 * Grid model contract that adds a WPF IValueConverter getter and a list of full description
 * strings.
 */
using System.Collections.Generic;
using System.Windows.Data;


namespace Selvalia.GeMA.Tools.Infrastructure
{
    public interface ICodificacaoModel : IGrelhaModel, IModel
    {
        IValueConverter ObtemConversor();
        List<string> Obtem_ListaDescricaoCompletaCodificacoes();
    }
}
