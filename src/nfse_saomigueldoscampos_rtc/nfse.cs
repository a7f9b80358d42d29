using System.Xml.Serialization;

namespace nfse_saomigueldoscampos_rtc
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class EnviarLoteRpsEnvio
{

    private tcLoteRps loteRpsField;

    public tcLoteRps LoteRps {
        get {
            return this.loteRpsField;
        }
        set {
            this.loteRpsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcLoteRps
{

    private string numeroLoteField;

    private tcCpfCnpj cpfCnpjField;

    private string inscricaoMunicipalField;

    private int quantidadeRpsField;

    private tcDeclaracaoPrestacaoServico[] listaRpsField;

    private string idField;

    private string versaoField;

    public string NumeroLote {
        get {
            return this.numeroLoteField;
        }
        set {
            this.numeroLoteField = value;
        }
    }

    public tcCpfCnpj CpfCnpj {
        get {
            return this.cpfCnpjField;
        }
        set {
            this.cpfCnpjField = value;
        }
    }

    public string InscricaoMunicipal {
        get {
            return this.inscricaoMunicipalField;
        }
        set {
            this.inscricaoMunicipalField = value;
        }
    }

    public int QuantidadeRps {
        get {
            return this.quantidadeRpsField;
        }
        set {
            this.quantidadeRpsField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Rps", IsNullable=false)]
    public tcDeclaracaoPrestacaoServico[] ListaRps {
        get {
            return this.listaRpsField;
        }
        set {
            this.listaRpsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string versao {
        get {
            return this.versaoField;
        }
        set {
            this.versaoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcCpfCnpj
{

    private string itemField;

    private ItemChoiceType itemElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public string Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType ItemElementName {
        get {
            return this.itemElementNameField;
        }
        set {
            this.itemElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IncludeInSchema=false)]
public enum ItemChoiceType
{

    Cnpj,

    Cpf,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcDeclaracaoPrestacaoServico
{

    private tcInfDeclaracaoPrestacaoServico infDeclaracaoPrestacaoServicoField;

    public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico {
        get {
            return this.infDeclaracaoPrestacaoServicoField;
        }
        set {
            this.infDeclaracaoPrestacaoServicoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcInfDeclaracaoPrestacaoServico
{

    private tcInfRps rpsField;

    private System.DateTime competenciaField;

    private tcDadosServico servicoField;

    private tcIdentificacaoPrestador prestadorField;

    private tcDadosTomador tomadorField;

    private tcDadosDestinatario destinatarioField;

    private tcDadosIntermediario intermediarioField;

    private sbyte regimeEspecialTributacaoField;

    private bool regimeEspecialTributacaoFieldSpecified;

    private sbyte optanteSimplesNacionalField;

    private sbyte incentivoFiscalField;

    private bool usoConsumoPessoalField;

    private bool servicoResultadoOutroPaisField;

    private string paisPrestacaoField;

    private string tipoMoedaField;

    private string fomentoPrestadorField;

    private string fomentoTomadorField;

    private string numeroDIField;

    private string numeroREField;

    public tcInfRps Rps {
        get {
            return this.rpsField;
        }
        set {
            this.rpsField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Competencia {
        get {
            return this.competenciaField;
        }
        set {
            this.competenciaField = value;
        }
    }

    public tcDadosServico Servico {
        get {
            return this.servicoField;
        }
        set {
            this.servicoField = value;
        }
    }

    public tcIdentificacaoPrestador Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }

    public tcDadosTomador Tomador {
        get {
            return this.tomadorField;
        }
        set {
            this.tomadorField = value;
        }
    }

    public tcDadosDestinatario Destinatario {
        get {
            return this.destinatarioField;
        }
        set {
            this.destinatarioField = value;
        }
    }

    public tcDadosIntermediario Intermediario {
        get {
            return this.intermediarioField;
        }
        set {
            this.intermediarioField = value;
        }
    }

    public sbyte RegimeEspecialTributacao {
        get {
            return this.regimeEspecialTributacaoField;
        }
        set {
            this.regimeEspecialTributacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RegimeEspecialTributacaoSpecified {
        get {
            return this.regimeEspecialTributacaoFieldSpecified;
        }
        set {
            this.regimeEspecialTributacaoFieldSpecified = value;
        }
    }

    public sbyte OptanteSimplesNacional {
        get {
            return this.optanteSimplesNacionalField;
        }
        set {
            this.optanteSimplesNacionalField = value;
        }
    }

    public sbyte IncentivoFiscal {
        get {
            return this.incentivoFiscalField;
        }
        set {
            this.incentivoFiscalField = value;
        }
    }

    public bool UsoConsumoPessoal {
        get {
            return this.usoConsumoPessoalField;
        }
        set {
            this.usoConsumoPessoalField = value;
        }
    }

    public bool ServicoResultadoOutroPais {
        get {
            return this.servicoResultadoOutroPaisField;
        }
        set {
            this.servicoResultadoOutroPaisField = value;
        }
    }

    public string PaisPrestacao {
        get {
            return this.paisPrestacaoField;
        }
        set {
            this.paisPrestacaoField = value;
        }
    }

    public string TipoMoeda {
        get {
            return this.tipoMoedaField;
        }
        set {
            this.tipoMoedaField = value;
        }
    }

    public string FomentoPrestador {
        get {
            return this.fomentoPrestadorField;
        }
        set {
            this.fomentoPrestadorField = value;
        }
    }

    public string FomentoTomador {
        get {
            return this.fomentoTomadorField;
        }
        set {
            this.fomentoTomadorField = value;
        }
    }

    public string NumeroDI {
        get {
            return this.numeroDIField;
        }
        set {
            this.numeroDIField = value;
        }
    }

    public string NumeroRE {
        get {
            return this.numeroREField;
        }
        set {
            this.numeroREField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcInfRps
{

    private tcIdentificacaoRps identificacaoRpsField;

    private System.DateTime dataEmissaoField;

    private sbyte statusField;

    private tcIdentificacaoRps rpsSubstituidoField;

    private string idField;

    public tcIdentificacaoRps IdentificacaoRps {
        get {
            return this.identificacaoRpsField;
        }
        set {
            this.identificacaoRpsField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DataEmissao {
        get {
            return this.dataEmissaoField;
        }
        set {
            this.dataEmissaoField = value;
        }
    }

    public sbyte Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }

    public tcIdentificacaoRps RpsSubstituido {
        get {
            return this.rpsSubstituidoField;
        }
        set {
            this.rpsSubstituidoField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcIdentificacaoRps
{

    private string numeroField;

    private string serieField;

    private sbyte tipoField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string Numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }

    public string Serie {
        get {
            return this.serieField;
        }
        set {
            this.serieField = value;
        }
    }

    public sbyte Tipo {
        get {
            return this.tipoField;
        }
        set {
            this.tipoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcValoresDeclaracaoServico
{

    private decimal valorServicosField;

    private decimal valorDeducoesField;

    private bool valorDeducoesFieldSpecified;

    private decimal valorPisField;

    private bool valorPisFieldSpecified;

    private decimal valorCofinsField;

    private bool valorCofinsFieldSpecified;

    private decimal valorInssField;

    private bool valorInssFieldSpecified;

    private decimal valorIrField;

    private bool valorIrFieldSpecified;

    private decimal valorCsllField;

    private bool valorCsllFieldSpecified;

    private decimal outrasRetencoesField;

    private bool outrasRetencoesFieldSpecified;

    private decimal valorIssField;

    private bool valorIssFieldSpecified;

    private decimal aliquotaField;

    private bool aliquotaFieldSpecified;

    private decimal descontoIncondicionadoField;

    private bool descontoIncondicionadoFieldSpecified;

    private decimal descontoCondicionadoField;

    private bool descontoCondicionadoFieldSpecified;

    private decimal valorIBSField;

    private bool valorIBSFieldSpecified;

    private decimal aliquotaIBSField;

    private bool aliquotaIBSFieldSpecified;

    private decimal percentualReducaoIBSField;

    private bool percentualReducaoIBSFieldSpecified;

    private decimal valorCBSField;

    private bool valorCBSFieldSpecified;

    private decimal aliquotaCBSField;

    private bool aliquotaCBSFieldSpecified;

    private decimal percentualReducaoCBSField;

    private bool percentualReducaoCBSFieldSpecified;

    public decimal ValorServicos {
        get {
            return this.valorServicosField;
        }
        set {
            this.valorServicosField = value;
        }
    }

    public decimal ValorDeducoes {
        get {
            return this.valorDeducoesField;
        }
        set {
            this.valorDeducoesField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorDeducoesSpecified {
        get {
            return this.valorDeducoesFieldSpecified;
        }
        set {
            this.valorDeducoesFieldSpecified = value;
        }
    }

    public decimal ValorPis {
        get {
            return this.valorPisField;
        }
        set {
            this.valorPisField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorPisSpecified {
        get {
            return this.valorPisFieldSpecified;
        }
        set {
            this.valorPisFieldSpecified = value;
        }
    }

    public decimal ValorCofins {
        get {
            return this.valorCofinsField;
        }
        set {
            this.valorCofinsField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorCofinsSpecified {
        get {
            return this.valorCofinsFieldSpecified;
        }
        set {
            this.valorCofinsFieldSpecified = value;
        }
    }

    public decimal ValorInss {
        get {
            return this.valorInssField;
        }
        set {
            this.valorInssField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorInssSpecified {
        get {
            return this.valorInssFieldSpecified;
        }
        set {
            this.valorInssFieldSpecified = value;
        }
    }

    public decimal ValorIr {
        get {
            return this.valorIrField;
        }
        set {
            this.valorIrField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorIrSpecified {
        get {
            return this.valorIrFieldSpecified;
        }
        set {
            this.valorIrFieldSpecified = value;
        }
    }

    public decimal ValorCsll {
        get {
            return this.valorCsllField;
        }
        set {
            this.valorCsllField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorCsllSpecified {
        get {
            return this.valorCsllFieldSpecified;
        }
        set {
            this.valorCsllFieldSpecified = value;
        }
    }

    public decimal OutrasRetencoes {
        get {
            return this.outrasRetencoesField;
        }
        set {
            this.outrasRetencoesField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OutrasRetencoesSpecified {
        get {
            return this.outrasRetencoesFieldSpecified;
        }
        set {
            this.outrasRetencoesFieldSpecified = value;
        }
    }

    public decimal ValorIss {
        get {
            return this.valorIssField;
        }
        set {
            this.valorIssField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorIssSpecified {
        get {
            return this.valorIssFieldSpecified;
        }
        set {
            this.valorIssFieldSpecified = value;
        }
    }

    public decimal Aliquota {
        get {
            return this.aliquotaField;
        }
        set {
            this.aliquotaField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AliquotaSpecified {
        get {
            return this.aliquotaFieldSpecified;
        }
        set {
            this.aliquotaFieldSpecified = value;
        }
    }

    public decimal DescontoIncondicionado {
        get {
            return this.descontoIncondicionadoField;
        }
        set {
            this.descontoIncondicionadoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DescontoIncondicionadoSpecified {
        get {
            return this.descontoIncondicionadoFieldSpecified;
        }
        set {
            this.descontoIncondicionadoFieldSpecified = value;
        }
    }

    public decimal DescontoCondicionado {
        get {
            return this.descontoCondicionadoField;
        }
        set {
            this.descontoCondicionadoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DescontoCondicionadoSpecified {
        get {
            return this.descontoCondicionadoFieldSpecified;
        }
        set {
            this.descontoCondicionadoFieldSpecified = value;
        }
    }

    public decimal ValorIBS {
        get {
            return this.valorIBSField;
        }
        set {
            this.valorIBSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorIBSSpecified {
        get {
            return this.valorIBSFieldSpecified;
        }
        set {
            this.valorIBSFieldSpecified = value;
        }
    }

    public decimal AliquotaIBS {
        get {
            return this.aliquotaIBSField;
        }
        set {
            this.aliquotaIBSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AliquotaIBSSpecified {
        get {
            return this.aliquotaIBSFieldSpecified;
        }
        set {
            this.aliquotaIBSFieldSpecified = value;
        }
    }

    public decimal PercentualReducaoIBS {
        get {
            return this.percentualReducaoIBSField;
        }
        set {
            this.percentualReducaoIBSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentualReducaoIBSSpecified {
        get {
            return this.percentualReducaoIBSFieldSpecified;
        }
        set {
            this.percentualReducaoIBSFieldSpecified = value;
        }
    }

    public decimal ValorCBS {
        get {
            return this.valorCBSField;
        }
        set {
            this.valorCBSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ValorCBSSpecified {
        get {
            return this.valorCBSFieldSpecified;
        }
        set {
            this.valorCBSFieldSpecified = value;
        }
    }

    public decimal AliquotaCBS {
        get {
            return this.aliquotaCBSField;
        }
        set {
            this.aliquotaCBSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AliquotaCBSSpecified {
        get {
            return this.aliquotaCBSFieldSpecified;
        }
        set {
            this.aliquotaCBSFieldSpecified = value;
        }
    }

    public decimal PercentualReducaoCBS {
        get {
            return this.percentualReducaoCBSField;
        }
        set {
            this.percentualReducaoCBSField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentualReducaoCBSSpecified {
        get {
            return this.percentualReducaoCBSFieldSpecified;
        }
        set {
            this.percentualReducaoCBSFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public enum tsItemListaServico
{

    [System.Xml.Serialization.XmlEnumAttribute("01.01")]
    Item0101,

    [System.Xml.Serialization.XmlEnumAttribute("01.02")]
    Item0102,

    [System.Xml.Serialization.XmlEnumAttribute("01.03")]
    Item0103,

    [System.Xml.Serialization.XmlEnumAttribute("01.04")]
    Item0104,

    [System.Xml.Serialization.XmlEnumAttribute("01.05")]
    Item0105,

    [System.Xml.Serialization.XmlEnumAttribute("01.06")]
    Item0106,

    [System.Xml.Serialization.XmlEnumAttribute("01.07")]
    Item0107,

    [System.Xml.Serialization.XmlEnumAttribute("01.08")]
    Item0108,

    [System.Xml.Serialization.XmlEnumAttribute("02.01")]
    Item0201,

    [System.Xml.Serialization.XmlEnumAttribute("03.02")]
    Item0302,

    [System.Xml.Serialization.XmlEnumAttribute("03.03")]
    Item0303,

    [System.Xml.Serialization.XmlEnumAttribute("03.04")]
    Item0304,

    [System.Xml.Serialization.XmlEnumAttribute("03.05")]
    Item0305,

    [System.Xml.Serialization.XmlEnumAttribute("04.01")]
    Item0401,

    [System.Xml.Serialization.XmlEnumAttribute("04.02")]
    Item0402,

    [System.Xml.Serialization.XmlEnumAttribute("04.03")]
    Item0403,

    [System.Xml.Serialization.XmlEnumAttribute("04.04")]
    Item0404,

    [System.Xml.Serialization.XmlEnumAttribute("04.05")]
    Item0405,

    [System.Xml.Serialization.XmlEnumAttribute("04.06")]
    Item0406,

    [System.Xml.Serialization.XmlEnumAttribute("04.07")]
    Item0407,

    [System.Xml.Serialization.XmlEnumAttribute("04.08")]
    Item0408,

    [System.Xml.Serialization.XmlEnumAttribute("04.09")]
    Item0409,

    [System.Xml.Serialization.XmlEnumAttribute("04.10")]
    Item0410,

    [System.Xml.Serialization.XmlEnumAttribute("04.11")]
    Item0411,

    [System.Xml.Serialization.XmlEnumAttribute("04.12")]
    Item0412,

    [System.Xml.Serialization.XmlEnumAttribute("04.13")]
    Item0413,

    [System.Xml.Serialization.XmlEnumAttribute("04.14")]
    Item0414,

    [System.Xml.Serialization.XmlEnumAttribute("04.15")]
    Item0415,

    [System.Xml.Serialization.XmlEnumAttribute("04.16")]
    Item0416,

    [System.Xml.Serialization.XmlEnumAttribute("04.17")]
    Item0417,

    [System.Xml.Serialization.XmlEnumAttribute("04.18")]
    Item0418,

    [System.Xml.Serialization.XmlEnumAttribute("04.19")]
    Item0419,

    [System.Xml.Serialization.XmlEnumAttribute("04.20")]
    Item0420,

    [System.Xml.Serialization.XmlEnumAttribute("04.21")]
    Item0421,

    [System.Xml.Serialization.XmlEnumAttribute("04.22")]
    Item0422,

    [System.Xml.Serialization.XmlEnumAttribute("04.23")]
    Item0423,

    [System.Xml.Serialization.XmlEnumAttribute("05.01")]
    Item0501,

    [System.Xml.Serialization.XmlEnumAttribute("05.02")]
    Item0502,

    [System.Xml.Serialization.XmlEnumAttribute("05.03")]
    Item0503,

    [System.Xml.Serialization.XmlEnumAttribute("05.04")]
    Item0504,

    [System.Xml.Serialization.XmlEnumAttribute("05.05")]
    Item0505,

    [System.Xml.Serialization.XmlEnumAttribute("05.06")]
    Item0506,

    [System.Xml.Serialization.XmlEnumAttribute("05.07")]
    Item0507,

    [System.Xml.Serialization.XmlEnumAttribute("05.08")]
    Item0508,

    [System.Xml.Serialization.XmlEnumAttribute("05.09")]
    Item0509,

    [System.Xml.Serialization.XmlEnumAttribute("06.01")]
    Item0601,

    [System.Xml.Serialization.XmlEnumAttribute("06.02")]
    Item0602,

    [System.Xml.Serialization.XmlEnumAttribute("06.03")]
    Item0603,

    [System.Xml.Serialization.XmlEnumAttribute("06.04")]
    Item0604,

    [System.Xml.Serialization.XmlEnumAttribute("06.05")]
    Item0605,

    [System.Xml.Serialization.XmlEnumAttribute("07.01")]
    Item0701,

    [System.Xml.Serialization.XmlEnumAttribute("07.02")]
    Item0702,

    [System.Xml.Serialization.XmlEnumAttribute("07.03")]
    Item0703,

    [System.Xml.Serialization.XmlEnumAttribute("07.04")]
    Item0704,

    [System.Xml.Serialization.XmlEnumAttribute("07.05")]
    Item0705,

    [System.Xml.Serialization.XmlEnumAttribute("07.06")]
    Item0706,

    [System.Xml.Serialization.XmlEnumAttribute("07.07")]
    Item0707,

    [System.Xml.Serialization.XmlEnumAttribute("07.08")]
    Item0708,

    [System.Xml.Serialization.XmlEnumAttribute("07.09")]
    Item0709,

    [System.Xml.Serialization.XmlEnumAttribute("07.10")]
    Item0710,

    [System.Xml.Serialization.XmlEnumAttribute("07.11")]
    Item0711,

    [System.Xml.Serialization.XmlEnumAttribute("07.12")]
    Item0712,

    [System.Xml.Serialization.XmlEnumAttribute("07.13")]
    Item0713,

    [System.Xml.Serialization.XmlEnumAttribute("07.16")]
    Item0716,

    [System.Xml.Serialization.XmlEnumAttribute("07.17")]
    Item0717,

    [System.Xml.Serialization.XmlEnumAttribute("07.18")]
    Item0718,

    [System.Xml.Serialization.XmlEnumAttribute("07.19")]
    Item0719,

    [System.Xml.Serialization.XmlEnumAttribute("07.20")]
    Item0720,

    [System.Xml.Serialization.XmlEnumAttribute("07.21")]
    Item0721,

    [System.Xml.Serialization.XmlEnumAttribute("07.22")]
    Item0722,

    [System.Xml.Serialization.XmlEnumAttribute("08.01")]
    Item0801,

    [System.Xml.Serialization.XmlEnumAttribute("08.02")]
    Item0802,

    [System.Xml.Serialization.XmlEnumAttribute("09.01")]
    Item0901,

    [System.Xml.Serialization.XmlEnumAttribute("09.02")]
    Item0902,

    [System.Xml.Serialization.XmlEnumAttribute("09.03")]
    Item0903,

    [System.Xml.Serialization.XmlEnumAttribute("10.01")]
    Item1001,

    [System.Xml.Serialization.XmlEnumAttribute("10.02")]
    Item1002,

    [System.Xml.Serialization.XmlEnumAttribute("10.03")]
    Item1003,

    [System.Xml.Serialization.XmlEnumAttribute("10.04")]
    Item1004,

    [System.Xml.Serialization.XmlEnumAttribute("10.05")]
    Item1005,

    [System.Xml.Serialization.XmlEnumAttribute("10.06")]
    Item1006,

    [System.Xml.Serialization.XmlEnumAttribute("10.07")]
    Item1007,

    [System.Xml.Serialization.XmlEnumAttribute("10.08")]
    Item1008,

    [System.Xml.Serialization.XmlEnumAttribute("10.09")]
    Item1009,

    [System.Xml.Serialization.XmlEnumAttribute("10.10")]
    Item1010,

    [System.Xml.Serialization.XmlEnumAttribute("11.01")]
    Item1101,

    [System.Xml.Serialization.XmlEnumAttribute("11.02")]
    Item1102,

    [System.Xml.Serialization.XmlEnumAttribute("11.03")]
    Item1103,

    [System.Xml.Serialization.XmlEnumAttribute("11.04")]
    Item1104,

    [System.Xml.Serialization.XmlEnumAttribute("12.01")]
    Item1201,

    [System.Xml.Serialization.XmlEnumAttribute("12.02")]
    Item1202,

    [System.Xml.Serialization.XmlEnumAttribute("12.03")]
    Item1203,

    [System.Xml.Serialization.XmlEnumAttribute("12.04")]
    Item1204,

    [System.Xml.Serialization.XmlEnumAttribute("12.05")]
    Item1205,

    [System.Xml.Serialization.XmlEnumAttribute("12.06")]
    Item1206,

    [System.Xml.Serialization.XmlEnumAttribute("12.07")]
    Item1207,

    [System.Xml.Serialization.XmlEnumAttribute("12.08")]
    Item1208,

    [System.Xml.Serialization.XmlEnumAttribute("12.09")]
    Item1209,

    [System.Xml.Serialization.XmlEnumAttribute("12.10")]
    Item1210,

    [System.Xml.Serialization.XmlEnumAttribute("12.11")]
    Item1211,

    [System.Xml.Serialization.XmlEnumAttribute("12.12")]
    Item1212,

    [System.Xml.Serialization.XmlEnumAttribute("12.13")]
    Item1213,

    [System.Xml.Serialization.XmlEnumAttribute("12.14")]
    Item1214,

    [System.Xml.Serialization.XmlEnumAttribute("12.15")]
    Item1215,

    [System.Xml.Serialization.XmlEnumAttribute("12.16")]
    Item1216,

    [System.Xml.Serialization.XmlEnumAttribute("12.17")]
    Item1217,

    [System.Xml.Serialization.XmlEnumAttribute("13.02")]
    Item1302,

    [System.Xml.Serialization.XmlEnumAttribute("13.03")]
    Item1303,

    [System.Xml.Serialization.XmlEnumAttribute("13.04")]
    Item1304,

    [System.Xml.Serialization.XmlEnumAttribute("13.05")]
    Item1305,

    [System.Xml.Serialization.XmlEnumAttribute("14.01")]
    Item1401,

    [System.Xml.Serialization.XmlEnumAttribute("14.02")]
    Item1402,

    [System.Xml.Serialization.XmlEnumAttribute("14.03")]
    Item1403,

    [System.Xml.Serialization.XmlEnumAttribute("14.04")]
    Item1404,

    [System.Xml.Serialization.XmlEnumAttribute("14.05")]
    Item1405,

    [System.Xml.Serialization.XmlEnumAttribute("14.06")]
    Item1406,

    [System.Xml.Serialization.XmlEnumAttribute("14.07")]
    Item1407,

    [System.Xml.Serialization.XmlEnumAttribute("14.08")]
    Item1408,

    [System.Xml.Serialization.XmlEnumAttribute("14.09")]
    Item1409,

    [System.Xml.Serialization.XmlEnumAttribute("14.10")]
    Item1410,

    [System.Xml.Serialization.XmlEnumAttribute("14.11")]
    Item1411,

    [System.Xml.Serialization.XmlEnumAttribute("14.12")]
    Item1412,

    [System.Xml.Serialization.XmlEnumAttribute("14.13")]
    Item1413,

    [System.Xml.Serialization.XmlEnumAttribute("15.01")]
    Item1501,

    [System.Xml.Serialization.XmlEnumAttribute("15.02")]
    Item1502,

    [System.Xml.Serialization.XmlEnumAttribute("15.03")]
    Item1503,

    [System.Xml.Serialization.XmlEnumAttribute("15.04")]
    Item1504,

    [System.Xml.Serialization.XmlEnumAttribute("15.05")]
    Item1505,

    [System.Xml.Serialization.XmlEnumAttribute("15.06")]
    Item1506,

    [System.Xml.Serialization.XmlEnumAttribute("15.07")]
    Item1507,

    [System.Xml.Serialization.XmlEnumAttribute("15.08")]
    Item1508,

    [System.Xml.Serialization.XmlEnumAttribute("15.09")]
    Item1509,

    [System.Xml.Serialization.XmlEnumAttribute("15.10")]
    Item1510,

    [System.Xml.Serialization.XmlEnumAttribute("15.11")]
    Item1511,

    [System.Xml.Serialization.XmlEnumAttribute("15.12")]
    Item1512,

    [System.Xml.Serialization.XmlEnumAttribute("15.13")]
    Item1513,

    [System.Xml.Serialization.XmlEnumAttribute("15.14")]
    Item1514,

    [System.Xml.Serialization.XmlEnumAttribute("15.15")]
    Item1515,

    [System.Xml.Serialization.XmlEnumAttribute("15.16")]
    Item1516,

    [System.Xml.Serialization.XmlEnumAttribute("15.17")]
    Item1517,

    [System.Xml.Serialization.XmlEnumAttribute("15.18")]
    Item1518,

    [System.Xml.Serialization.XmlEnumAttribute("16.01")]
    Item1601,

    [System.Xml.Serialization.XmlEnumAttribute("17.01")]
    Item1701,

    [System.Xml.Serialization.XmlEnumAttribute("17.02")]
    Item1702,

    [System.Xml.Serialization.XmlEnumAttribute("17.03")]
    Item1703,

    [System.Xml.Serialization.XmlEnumAttribute("17.04")]
    Item1704,

    [System.Xml.Serialization.XmlEnumAttribute("17.05")]
    Item1705,

    [System.Xml.Serialization.XmlEnumAttribute("17.06")]
    Item1706,

    [System.Xml.Serialization.XmlEnumAttribute("17.08")]
    Item1708,

    [System.Xml.Serialization.XmlEnumAttribute("17.09")]
    Item1709,

    [System.Xml.Serialization.XmlEnumAttribute("17.10")]
    Item1710,

    [System.Xml.Serialization.XmlEnumAttribute("17.11")]
    Item1711,

    [System.Xml.Serialization.XmlEnumAttribute("17.12")]
    Item1712,

    [System.Xml.Serialization.XmlEnumAttribute("17.13")]
    Item1713,

    [System.Xml.Serialization.XmlEnumAttribute("17.14")]
    Item1714,

    [System.Xml.Serialization.XmlEnumAttribute("17.15")]
    Item1715,

    [System.Xml.Serialization.XmlEnumAttribute("17.16")]
    Item1716,

    [System.Xml.Serialization.XmlEnumAttribute("17.17")]
    Item1717,

    [System.Xml.Serialization.XmlEnumAttribute("17.18")]
    Item1718,

    [System.Xml.Serialization.XmlEnumAttribute("17.19")]
    Item1719,

    [System.Xml.Serialization.XmlEnumAttribute("17.20")]
    Item1720,

    [System.Xml.Serialization.XmlEnumAttribute("17.21")]
    Item1721,

    [System.Xml.Serialization.XmlEnumAttribute("17.22")]
    Item1722,

    [System.Xml.Serialization.XmlEnumAttribute("17.23")]
    Item1723,

    [System.Xml.Serialization.XmlEnumAttribute("17.24")]
    Item1724,

    [System.Xml.Serialization.XmlEnumAttribute("18.01")]
    Item1801,

    [System.Xml.Serialization.XmlEnumAttribute("19.01")]
    Item1901,

    [System.Xml.Serialization.XmlEnumAttribute("20.01")]
    Item2001,

    [System.Xml.Serialization.XmlEnumAttribute("20.02")]
    Item2002,

    [System.Xml.Serialization.XmlEnumAttribute("20.03")]
    Item2003,

    [System.Xml.Serialization.XmlEnumAttribute("21.01")]
    Item2101,

    [System.Xml.Serialization.XmlEnumAttribute("22.01")]
    Item2201,

    [System.Xml.Serialization.XmlEnumAttribute("23.01")]
    Item2301,

    [System.Xml.Serialization.XmlEnumAttribute("24.01")]
    Item2401,

    [System.Xml.Serialization.XmlEnumAttribute("25.01")]
    Item2501,

    [System.Xml.Serialization.XmlEnumAttribute("25.02")]
    Item2502,

    [System.Xml.Serialization.XmlEnumAttribute("25.03")]
    Item2503,

    [System.Xml.Serialization.XmlEnumAttribute("25.04")]
    Item2504,

    [System.Xml.Serialization.XmlEnumAttribute("26.01")]
    Item2601,

    [System.Xml.Serialization.XmlEnumAttribute("27.01")]
    Item2701,

    [System.Xml.Serialization.XmlEnumAttribute("28.01")]
    Item2801,

    [System.Xml.Serialization.XmlEnumAttribute("29.01")]
    Item2901,

    [System.Xml.Serialization.XmlEnumAttribute("30.01")]
    Item3001,

    [System.Xml.Serialization.XmlEnumAttribute("31.01")]
    Item3101,

    [System.Xml.Serialization.XmlEnumAttribute("32.01")]
    Item3201,

    [System.Xml.Serialization.XmlEnumAttribute("33.01")]
    Item3301,

    [System.Xml.Serialization.XmlEnumAttribute("34.01")]
    Item3401,

    [System.Xml.Serialization.XmlEnumAttribute("35.01")]
    Item3501,

    [System.Xml.Serialization.XmlEnumAttribute("36.01")]
    Item3601,

    [System.Xml.Serialization.XmlEnumAttribute("37.01")]
    Item3701,

    [System.Xml.Serialization.XmlEnumAttribute("38.01")]
    Item3801,

    [System.Xml.Serialization.XmlEnumAttribute("39.01")]
    Item3901,

    [System.Xml.Serialization.XmlEnumAttribute("40.01")]
    Item4001,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
public enum tsUf
{

    AC,

    AL,

    AM,

    AP,

    BA,

    CE,

    DF,

    ES,

    GO,

    MA,

    MG,

    MS,

    MT,

    PA,

    PB,

    PE,

    PI,

    PR,

    RJ,

    RN,

    RO,

    RR,

    RS,

    SC,

    SE,

    SP,

    TO,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcIdentificacaoPrestador
{

    private tcCpfCnpj cpfCnpjField;

    private string inscricaoMunicipalField;

    public tcCpfCnpj CpfCnpj {
        get {
            return this.cpfCnpjField;
        }
        set {
            this.cpfCnpjField = value;
        }
    }

    public string InscricaoMunicipal {
        get {
            return this.inscricaoMunicipalField;
        }
        set {
            this.inscricaoMunicipalField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcDadosTomador
{

    private tcIdentificacaoTomador identificacaoTomadorField;

    private string razaoSocialField;

    private tcEndereco enderecoField;

    private tcContato contatoField;

    private bool informaTomadorField;

    private bool informaTomadorFieldSpecified;

    public tcIdentificacaoTomador IdentificacaoTomador {
        get {
            return this.identificacaoTomadorField;
        }
        set {
            this.identificacaoTomadorField = value;
        }
    }

    public string RazaoSocial {
        get {
            return this.razaoSocialField;
        }
        set {
            this.razaoSocialField = value;
        }
    }

    public tcEndereco Endereco {
        get {
            return this.enderecoField;
        }
        set {
            this.enderecoField = value;
        }
    }

    public tcContato Contato {
        get {
            return this.contatoField;
        }
        set {
            this.contatoField = value;
        }
    }

    public bool InformaTomador {
        get {
            return this.informaTomadorField;
        }
        set {
            this.informaTomadorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InformaTomadorSpecified {
        get {
            return this.informaTomadorFieldSpecified;
        }
        set {
            this.informaTomadorFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcIdentificacaoTomador
{

    private tcCpfCnpj cpfCnpjField;

    private string inscricaoMunicipalField;

    public tcCpfCnpj CpfCnpj {
        get {
            return this.cpfCnpjField;
        }
        set {
            this.cpfCnpjField = value;
        }
    }

    public string InscricaoMunicipal {
        get {
            return this.inscricaoMunicipalField;
        }
        set {
            this.inscricaoMunicipalField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcEndereco
{

    private string enderecoField;

    private string numeroField;

    private string complementoField;

    private string bairroField;

    private int codigoMunicipioField;

    private bool codigoMunicipioFieldSpecified;

    private tsUf ufField;

    private string cepField;

    public string Endereco {
        get {
            return this.enderecoField;
        }
        set {
            this.enderecoField = value;
        }
    }

    public string Numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }

    public string Complemento {
        get {
            return this.complementoField;
        }
        set {
            this.complementoField = value;
        }
    }

    public string Bairro {
        get {
            return this.bairroField;
        }
        set {
            this.bairroField = value;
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

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CodigoMunicipioSpecified {
        get {
            return this.codigoMunicipioFieldSpecified;
        }
        set {
            this.codigoMunicipioFieldSpecified = value;
        }
    }

    public tsUf Uf {
        get {
            return this.ufField;
        }
        set {
            this.ufField = value;
        }
    }

    public string Cep {
        get {
            return this.cepField;
        }
        set {
            this.cepField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcContato
{

    private string telefoneField;

    private string emailField;

    public string Telefone {
        get {
            return this.telefoneField;
        }
        set {
            this.telefoneField = value;
        }
    }

    public string Email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcDadosDestinatario
{

    private string razaoSocialField;

    private tcEndereco enderecoField;

    private tcContato contatoField;

    private bool destinatarioTomadorField;

    private bool destinatarioTomadorFieldSpecified;

    public string RazaoSocial {
        get {
            return this.razaoSocialField;
        }
        set {
            this.razaoSocialField = value;
        }
    }

    public tcEndereco Endereco {
        get {
            return this.enderecoField;
        }
        set {
            this.enderecoField = value;
        }
    }

    public tcContato Contato {
        get {
            return this.contatoField;
        }
        set {
            this.contatoField = value;
        }
    }

    public bool DestinatarioTomador {
        get {
            return this.destinatarioTomadorField;
        }
        set {
            this.destinatarioTomadorField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DestinatarioTomadorSpecified {
        get {
            return this.destinatarioTomadorFieldSpecified;
        }
        set {
            this.destinatarioTomadorFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcDadosIntermediario
{

    private bool informaIntermediarioField;

    private bool informaIntermediarioFieldSpecified;

    public bool InformaIntermediario {
        get {
            return this.informaIntermediarioField;
        }
        set {
            this.informaIntermediarioField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InformaIntermediarioSpecified {
        get {
            return this.informaIntermediarioFieldSpecified;
        }
        set {
            this.informaIntermediarioFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class EnviarLoteRpsResposta
{

    private object[] itemsField;

    private ItemsChoiceType3[] itemsElementNameField;

    [System.Xml.Serialization.XmlElementAttribute("DataRecebimento", typeof(System.DateTime))]
    [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
    [System.Xml.Serialization.XmlElementAttribute("NumeroLote", typeof(string), DataType="nonNegativeInteger")]
    [System.Xml.Serialization.XmlElementAttribute("Protocolo", typeof(string))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType3[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IncludeInSchema=false)]
public enum ItemsChoiceType3
{

    DataRecebimento,

    ListaMensagemRetorno,

    NumeroLote,

    Protocolo,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ListaMensagemRetorno
{

    private tcMensagemRetorno[] mensagemRetornoField;

    [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
    public tcMensagemRetorno[] MensagemRetorno {
        get {
            return this.mensagemRetornoField;
        }
        set {
            this.mensagemRetornoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcMensagemRetorno
{

    private string codigoField;

    private string mensagemField;

    private string correcaoField;

    public string Codigo {
        get {
            return this.codigoField;
        }
        set {
            this.codigoField = value;
        }
    }

    public string Mensagem {
        get {
            return this.mensagemField;
        }
        set {
            this.mensagemField = value;
        }
    }

    public string Correcao {
        get {
            return this.correcaoField;
        }
        set {
            this.correcaoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ListaMensagemRetornoLote
{

    private tcMensagemRetornoLote[] mensagemRetornoField;

    [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
    public tcMensagemRetornoLote[] MensagemRetorno {
        get {
            return this.mensagemRetornoField;
        }
        set {
            this.mensagemRetornoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcMensagemRetornoLote
{

    private tcIdentificacaoRps identificacaoRpsField;

    private string codigoField;

    private string mensagemField;

    public tcIdentificacaoRps IdentificacaoRps {
        get {
            return this.identificacaoRpsField;
        }
        set {
            this.identificacaoRpsField = value;
        }
    }

    public string Codigo {
        get {
            return this.codigoField;
        }
        set {
            this.codigoField = value;
        }
    }

    public string Mensagem {
        get {
            return this.mensagemField;
        }
        set {
            this.mensagemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ConsultarLoteRpsEnvio
{

    private tcIdentificacaoPrestador prestadorField;

    private string protocoloField;

    public tcIdentificacaoPrestador Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }

    public string Protocolo {
        get {
            return this.protocoloField;
        }
        set {
            this.protocoloField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ConsultarLoteRpsResposta
{

    private sbyte situacaoField;

    private object itemField;

    public sbyte Situacao {
        get {
            return this.situacaoField;
        }
        set {
            this.situacaoField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
    [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetornoLote", typeof(ListaMensagemRetornoLote))]
    [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarLoteRpsRespostaListaNfse))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ConsultarLoteRpsRespostaListaNfse
{

    private tcCompNfse[] compNfseField;

    [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
    public tcCompNfse[] CompNfse {
        get {
            return this.compNfseField;
        }
        set {
            this.compNfseField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcCompNfse
{

    private tcNfse nfseField;

    public tcNfse Nfse {
        get {
            return this.nfseField;
        }
        set {
            this.nfseField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcNfse
{

    private tcInfNfse infNfseField;

    public tcInfNfse InfNfse {
        get {
            return this.infNfseField;
        }
        set {
            this.infNfseField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcInfNfse
{
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ConsultarNfseRpsEnvio
{

    private tcIdentificacaoRps identificacaoRpsField;

    private tcIdentificacaoPrestador prestadorField;

    public tcIdentificacaoRps IdentificacaoRps {
        get {
            return this.identificacaoRpsField;
        }
        set {
            this.identificacaoRpsField = value;
        }
    }

    public tcIdentificacaoPrestador Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ConsultarNfseRpsResposta
{

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("CompNfse", typeof(tcCompNfse))]
    [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ConsultarNfseFaixaEnvio
{

    private tcIdentificacaoPrestador prestadorField;

    private ConsultarNfseFaixaEnvioFaixa faixaField;

    private int paginaField;

    public tcIdentificacaoPrestador Prestador {
        get {
            return this.prestadorField;
        }
        set {
            this.prestadorField = value;
        }
    }

    public ConsultarNfseFaixaEnvioFaixa Faixa {
        get {
            return this.faixaField;
        }
        set {
            this.faixaField = value;
        }
    }

    public int Pagina {
        get {
            return this.paginaField;
        }
        set {
            this.paginaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ConsultarNfseFaixaEnvioFaixa
{

    private string numeroNfseInicialField;

    private string numeroNfseFinalField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string NumeroNfseInicial {
        get {
            return this.numeroNfseInicialField;
        }
        set {
            this.numeroNfseInicialField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string NumeroNfseFinal {
        get {
            return this.numeroNfseFinalField;
        }
        set {
            this.numeroNfseFinalField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class ConsultarNfseFaixaResposta
{

    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
    [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseFaixaRespostaListaNfse))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ConsultarNfseFaixaRespostaListaNfse
{

    private tcCompNfse[] compNfseField;

    [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
    public tcCompNfse[] CompNfse {
        get {
            return this.compNfseField;
        }
        set {
            this.compNfseField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd", IsNullable=false)]
public partial class CancelarNfseEnvio
{

    private tcPedidoCancelamento pedidoField;

    public tcPedidoCancelamento Pedido {
        get {
            return this.pedidoField;
        }
        set {
            this.pedidoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcPedidoCancelamento
{

    private tcInfPedidoCancelamento infPedidoCancelamentoField;

    public tcInfPedidoCancelamento InfPedidoCancelamento {
        get {
            return this.infPedidoCancelamentoField;
        }
        set {
            this.infPedidoCancelamentoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcInfPedidoCancelamento
{

    private tcIdentificacaoNfse identificacaoNfseField;

    private sbyte codigoCancelamentoField;

    private bool codigoCancelamentoFieldSpecified;

    private string idField;

    public tcIdentificacaoNfse IdentificacaoNfse {
        get {
            return this.identificacaoNfseField;
        }
        set {
            this.identificacaoNfseField = value;
        }
    }

    public sbyte CodigoCancelamento {
        get {
            return this.codigoCancelamentoField;
        }
        set {
            this.codigoCancelamentoField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CodigoCancelamentoSpecified {
        get {
            return this.codigoCancelamentoFieldSpecified;
        }
        set {
            this.codigoCancelamentoFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.abrasf.org.br/nfse.xsd")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class tcIdentificacaoNfse
{

    private string numeroField;

    private tcCpfCnpj cpfCnpjField;

    private string inscricaoMunicipalField;

    private int codigoMunicipioField;

    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string Numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }

    public tcCpfCnpj CpfCnpj {
        get {
            return this.cpfCnpjField;
        }
        set {
            this.cpfCnpjField = value;
        }
    }

    public string InscricaoMunicipal {
        get {
            return this.inscricaoMunicipalField;
        }
        set {
            this.inscricaoMunicipalField = value;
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
}
}
