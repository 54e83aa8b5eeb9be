/*
 * Groups a list of child controls in one container, wrapping each one in the chosen border, and
 * can require a set number of children to be filled. The constructor gives each child this group
 * as its parent, then calls ActualizaDataContext and AtribuiConteudo in that order. The rule
 * starts as NaoVerificar; callers may set TipoRegraValidacaoFilhos afterwards, and it is checked
 * when the base validation calls ValidaRegraValidacaoFilhos.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Selvalia.GeMA.Tools.Generic.UserInterface;
using System.Windows.Controls.Primitives;

namespace Selvalia.GeMA.Tools.EdMInA
{    
    public sealed class GrupoElementos_View : AbstractComposto_View
    {
        /**** construtores ****/
        public GrupoElementos_View(string nomeElemento, bool obrigatorio, List<IControlo> controlos) : this(nomeElemento, obrigatorio, BorderElementos.Normal, controlos) { }
        public GrupoElementos_View(string nomeElemento, bool obrigatorio, BorderElementos borderControlosFilhos, List<IControlo> controlos) : base(nomeElemento, obrigatorio, borderControlosFilhos)
        {
            TipoRegraValidacaoFilhos = TipoRegraValidacao.NaoVerificar;
            ChildControls = controlos;
            foreach (IControlo c in ChildControls) c.ParentView = this;
            ActualizaDataContext();
            AtribuiConteudo();
        }

        public TipoRegraValidacao TipoRegraValidacaoFilhos { get; set; }

        /*** Interface ***/
        protected override void AcrescentaInterfaceControlosFilhos()
        {
            // Each child is wrapped according to the border style given to the constructor.
            foreach (IControlo c in ChildControls)
            {
                this.Children.Add(AtribuiBorder(c)); 
            }
        }

        /**** Validação ****/
        protected override void ValidaRegraValidacaoFilhos()
        {
            // NaoVerificar matches no case, so no message is produced.
            switch (TipoRegraValidacaoFilhos)
            {
                case TipoRegraValidacao.PeloMenosUmActivo: if (!ExistePeloMenosUmFilhoActivo()) TrataMensagemErro(this, "Deverá preencher pelo menos um elemento."); break;
                case TipoRegraValidacao.ApenasUmActivo: if (!ExisteApenasUmFilhoActivo()) TrataMensagemErro(this, "Deverá preencher apenas um elemento."); break;
                case TipoRegraValidacao.TodosActivos: if (!TodosFilhosActivos()) TrataMensagemErro(this, "Deverá preencher todos os elementos."); break;
            }
        }
        public enum TipoRegraValidacao : int { NaoVerificar = 0, PeloMenosUmActivo = 1, ApenasUmActivo = 2, TodosActivos = 3 }
    }
}
