using System.Xml.Serialization;

namespace nfse_saomigueldoscampos_rtc
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
 
public partial class tcDadosServico
{

    private tcValoresDeclaracaoServico valoresField;

    private tsItemListaServico itemListaServicoField;

    private string codigoCnaeField;

    private bool codigoCnaeFieldSpecified;

    private string codigoNBSField;

    private string codigoTributacaoNacionalField;

    private string discriminacaoField;

    private int codigoMunicipioField;

    private string codigoPaisField;

    private short exigibilidadeISSField;

    private bool municipioIncidenciaFieldSpecified;

    private int municipioIncidenciaField;

    private string numeroProcessoField;

    private string codigoClassificacaoTributariaField;

    private string codigoIndicadorOperacaoFornecimentoField;

    private string codigoClassificacaoOperacaoField;

    private string codigoSituacaoTributariaField;

    private System.Nullable<int> codigoClassificacaoTributariaCreditoPresumidoField;

    private string codigoJustificativaFornecimentoMercadoriasField;

    private int codigoJustificativaNaoEmissaoNFField;

    private int codigoTributacaoNacionalRTField;

    private string codigoTributacaoMunicipalRTField;

    private string quantidadeEnergiaContratadaField;

    private System.Nullable<System.DateTime> dataInicioFornecimentoContratadoField;

    private string descricaoOutroTipoUnidadeMedidaField;

    private string quantidadeEnergiaPrecoAplicadoField;

    private string valorBensFornecidosField;

    private string valorCreditoPresumidoField;

    private bool issRetidoField;

    private sbyte responsavelRetencaoField;

    public tcValoresDeclaracaoServico Valores {
        get {
            return this.valoresField;
        }
        set {
            this.valoresField = value;
        }
    }

    public tsItemListaServico ItemListaServico {
        get {
            return this.itemListaServicoField;
        }
        set {
            this.itemListaServicoField = value;
        }
    }

    public string CodigoCnae {
        get {
            return this.codigoCnaeField;
        }
        set {
            this.codigoCnaeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CodigoCnaeSpecified {
        get {
            return this.codigoCnaeFieldSpecified;
        }
        set {
            this.codigoCnaeFieldSpecified = value;
        }
    }

    public string CodigoNBS {
        get {
            return this.codigoNBSField;
        }
        set {
            this.codigoNBSField = value;
        }
    }

    public string CodigoTributacaoNacional {
        get {
            return this.codigoTributacaoNacionalField;
        }
        set {
            this.codigoTributacaoNacionalField = value;
        }
    }

    public string Discriminacao {
        get {
            return this.discriminacaoField;
        }
        set {
            this.discriminacaoField = value;
        }
    }

    public int CodigoMunicipio {
        get {
            return this.codigoMunicipioField;
        }
        set {
            this.codigoMunicipioField = value;
        }
    }

    public string CodigoPais {
        get {
            return this.codigoPaisField;
        }
        set {
            this.codigoPaisField = value;
        }
    }

    public short ExigibilidadeISS {
        get {
            return this.exigibilidadeISSField;
        }
        set {
            this.exigibilidadeISSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MunicipioIncidenciaSpecified {
        get {
            return this.municipioIncidenciaFieldSpecified;
        }
        set {
            this.municipioIncidenciaFieldSpecified = value;
        }
    }

    public int MunicipioIncidencia {
        get {
            return this.municipioIncidenciaField;
        }
        set {
            this.municipioIncidenciaField = value;
        }
    }

    public string NumeroProcesso {
        get {
            return this.numeroProcessoField;
        }
        set {
            this.numeroProcessoField = value;
        }
    }

    public string CodigoClassificacaoTributaria {
        get {
            return this.codigoClassificacaoTributariaField;
        }
        set {
            this.codigoClassificacaoTributariaField = value;
        }
    }

    public string CodigoIndicadorOperacaoFornecimento {
        get {
            return this.codigoIndicadorOperacaoFornecimentoField;
        }
        set {
            this.codigoIndicadorOperacaoFornecimentoField = value;
        }
    }

    public string CodigoClassificacaoOperacao {
        get {
            return this.codigoClassificacaoOperacaoField;
        }
        set {
            this.codigoClassificacaoOperacaoField = value;
        }
    }

    public string CodigoSituacaoTributaria {
        get {
            return this.codigoSituacaoTributariaField;
        }
        set {
            this.codigoSituacaoTributariaField = value;
        }
    }

    public System.Nullable<int> CodigoClassificacaoTributariaCreditoPresumido {
        get {
            return this.codigoClassificacaoTributariaCreditoPresumidoField;
        }
        set {
            this.codigoClassificacaoTributariaCreditoPresumidoField = value;
        }
    }

    public string CodigoJustificativaFornecimentoMercadorias {
        get {
            return this.codigoJustificativaFornecimentoMercadoriasField;
        }
        set {
            this.codigoJustificativaFornecimentoMercadoriasField = value;
        }
    }

    public int CodigoJustificativaNaoEmissaoNF {
        get {
            return this.codigoJustificativaNaoEmissaoNFField;
        }
        set {
            this.codigoJustificativaNaoEmissaoNFField = value;
        }
    }

    public int CodigoTributacaoNacionalRT {
        get {
            return this.codigoTributacaoNacionalRTField;
        }
        set {
            this.codigoTributacaoNacionalRTField = value;
        }
    }

    public string CodigoTributacaoMunicipalRT {
        get {
            return this.codigoTributacaoMunicipalRTField;
        }
        set {
            this.codigoTributacaoMunicipalRTField = value;
        }
    }

    public string QuantidadeEnergiaContratada {
        get {
            return this.quantidadeEnergiaContratadaField;
        }
        set {
            this.quantidadeEnergiaContratadaField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.Nullable<System.DateTime> DataInicioFornecimentoContratado {
        get {
            return this.dataInicioFornecimentoContratadoField;
        }
        set {
            this.dataInicioFornecimentoContratadoField = value;
        }
    }

    public string DescricaoOutroTipoUnidadeMedida {
        get {
            return this.descricaoOutroTipoUnidadeMedidaField;
        }
        set {
            this.descricaoOutroTipoUnidadeMedidaField = value;
        }
    }

    public string QuantidadeEnergiaPrecoAplicado {
        get {
            return this.quantidadeEnergiaPrecoAplicadoField;
        }
        set {
            this.quantidadeEnergiaPrecoAplicadoField = value;
        }
    }

    public string ValorBensFornecidos {
        get {
            return this.valorBensFornecidosField;
        }
        set {
            this.valorBensFornecidosField = value;
        }
    }

    public string ValorCreditoPresumido {
        get {
            return this.valorCreditoPresumidoField;
        }
        set {
            this.valorCreditoPresumidoField = value;
        }
    }

    public bool IssRetido {
        get {
            return this.issRetidoField;
        }
        set {
            this.issRetidoField = value;
        }
    }

    public sbyte ResponsavelRetencao {
        get {
            return this.responsavelRetencaoField;
        }
        set {
            this.responsavelRetencaoField = value;
        }
    }
}
}
