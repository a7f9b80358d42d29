// Stand-in for the host program's generic NFS-e types (nfsetipos), which the host hands to every plug-in.
// Only the members that the plug-in calls, as plain public properties, so that XmlSerializer reads an envelope from a file.
using System;
using System.Xml.Serialization;

namespace nfsetipos
{
    // Envelopes that the host hands to the operations
    public class BeltaroEnviarLoteRpsEnvio
    {
        public Credenciais Credenciais { get; set; }
        public EnviarLoteRpsEnvio EnviarLoteRpsEnvio { get; set; }
        public ComplementoLote ComplementoLote { get; set; }
        public ComplementoServico[] ComplementoServicos { get; set; }
    }
    public class BeltaroConsultarLoteRpsEnvio { public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio { get; set; } }
    public class BeltaroConsultarNfseRpsEnvio { public ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio { get; set; } }
    public class BeltaroConsultarNfseEnvio { public ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio { get; set; } }
    public class BeltaroCancelarNfseEnvio { public CancelarNfseEnvio CancelarNfseEnvio { get; set; } }

    public class Credenciais
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
    public class ComplementoLote { public tcDadosPrestador DadosPrestador { get; set; } }
    public class tcDadosPrestador { public tcIdentificacaoPrestador IdentificacaoPrestador { get; set; } }
    public class ComplementoServico { public tcServicoComplemento Servico { get; set; } }
    public class tcServicoComplemento
    {
        public tcIBSCBSServico IBSCBS { get; set; }
        public string CodigoPais { get; set; }
    }

    // IBS/CBS groups of the consumption-tax reform
    public class tcIBSCBSServico { public tcGIBSCBSServico gIBSCBS { get; set; } }
    public class tcGIBSCBSServico
    {
        public tcGIBSMun gIBSMun { get; set; }
        public tcGIBSUF gIBSUF { get; set; }
        public tcGCBS gCBS { get; set; }
    }
    public class tcGIBSMun
    {
        public decimal? vIBSMun { get; set; }
        public tcGRed gRed { get; set; }
    }
    public class tcGIBSUF
    {
        public decimal? vIBSUF { get; set; }
        public tcGRed gRed { get; set; }
    }
    public class tcGCBS
    {
        public tcGRed gRed { get; set; }
        public decimal? vCBS { get; set; }
    }
    public class tcGRed
    {
        public decimal? pRedAliq { get; set; }
        public decimal? pAliqEfet { get; set; }
    }
    public class tcIBSCBS
    {
        public string cIndOp { get; set; }
        public string indDest { get; set; }
        public tcDest dest { get; set; }
        public tcValoresIBSCBS valores { get; set; }
    }
    public class tcDest
    {
        public string xNome { get; set; }
        public tcEnd end { get; set; }
        public string fone { get; set; }
        public string email { get; set; }
    }
    public class tcEnd
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
    }
    public class tcValoresIBSCBS { public tcTrib trib { get; set; } }
    public class tcTrib { public tcGIBSCBS gIBSCBS { get; set; } }
    public class tcGIBSCBS { public string cClassTrib { get; set; } }

    // ABRASF types
    public enum ItemChoiceType { Cnpj, Cpf }
    public class tcCpfCnpj
    {
        [XmlElement("Cnpj", typeof(string)), XmlElement("Cpf", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }
    public class EnviarLoteRpsEnvio { public tcLoteRps LoteRps { get; set; } }
    public class tcLoteRps
    {
        [XmlAttribute]
        public string Id { get; set; }
        [XmlAttribute]
        public string versao { get; set; }
        public string NumeroLote { get; set; }
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        public int QuantidadeRps { get; set; }
        [XmlArrayItem("Rps")]
        public tcDeclaracaoPrestacaoServico[] ListaRps { get; set; }
    }
    public class tcDeclaracaoPrestacaoServico { public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico { get; set; } }
    public class tcInfDeclaracaoPrestacaoServico
    {
        public tcInfRps Rps { get; set; }
        public DateTime Competencia { get; set; }
        public tcDadosServico Servico { get; set; }
        public tcIdentificacaoPrestador Prestador { get; set; }
        public tcDadosTomador Tomador { get; set; }
        public sbyte RegimeEspecialTributacao { get; set; }
        public bool RegimeEspecialTributacaoSpecified { get; set; }
        public sbyte OptanteSimplesNacional { get; set; }
        public sbyte IncentivoFiscal { get; set; }
        public tcIBSCBS IBSCBS { get; set; }
    }
    public class tcInfRps
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        public DateTime DataEmissao { get; set; }
        public sbyte Status { get; set; }
    }
    public class tcIdentificacaoRps
    {
        public string Numero { get; set; }
        public string Serie { get; set; }
        public sbyte Tipo { get; set; }
    }
    public class tcDadosServico
    {
        public tcValoresDeclaracaoServico Valores { get; set; }
        public bool IssRetido { get; set; }
        public sbyte ResponsavelRetencao { get; set; }
        public string ItemListaServico { get; set; }
        public string CodigoCnae { get; set; }
        public bool CodigoCnaeSpecified { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string CodigoNbs { get; set; }
        public string Discriminacao { get; set; }
        public int CodigoMunicipio { get; set; }
        public string CodigoPais { get; set; }
        public short ExigibilidadeISS { get; set; }
        public string NumeroProcesso { get; set; }
    }
    public class tcValoresDeclaracaoServico
    {
        public decimal ValorServicos { get; set; }
        public decimal ValorDeducoes { get; set; }
        public bool ValorDeducoesSpecified { get; set; }
        public decimal ValorPis { get; set; }
        public bool ValorPisSpecified { get; set; }
        public decimal ValorCofins { get; set; }
        public bool ValorCofinsSpecified { get; set; }
        public decimal ValorInss { get; set; }
        public bool ValorInssSpecified { get; set; }
        public decimal ValorIr { get; set; }
        public bool ValorIrSpecified { get; set; }
        public decimal ValorCsll { get; set; }
        public bool ValorCsllSpecified { get; set; }
        public decimal OutrasRetencoes { get; set; }
        public bool OutrasRetencoesSpecified { get; set; }
        public decimal ValorIss { get; set; }
        public bool ValorIssSpecified { get; set; }
        public decimal Aliquota { get; set; }
        public bool AliquotaSpecified { get; set; }
        public decimal DescontoIncondicionado { get; set; }
        public bool DescontoIncondicionadoSpecified { get; set; }
        public decimal DescontoCondicionado { get; set; }
        public bool DescontoCondicionadoSpecified { get; set; }
    }
    public class tcIdentificacaoPrestador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }
    public class tcDadosTomador
    {
        public tcIdentificacaoTomador IdentificacaoTomador { get; set; }
        public string RazaoSocial { get; set; }
        public tcEndereco Endereco { get; set; }
        public tcContato Contato { get; set; }
    }
    public class tcIdentificacaoTomador
    {
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
    }
    public class tcEndereco
    {
        public string Endereco { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public int CodigoMunicipio { get; set; }
        public bool CodigoMunicipioSpecified { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
    }
    public class tcContato
    {
        public string Telefone { get; set; }
        public string Email { get; set; }
    }
    public class ConsultarLoteRpsEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }
        public string Protocolo { get; set; }
    }
    public class ConsultarNfseRpsEnvio
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        public tcIdentificacaoPrestador Prestador { get; set; }
    }
    public class ConsultarNfseFaixaEnvio
    {
        public tcIdentificacaoPrestador Prestador { get; set; }
        public ConsultarNfseFaixaEnvioFaixa Faixa { get; set; }
        public int Pagina { get; set; }
    }
    public class ConsultarNfseFaixaEnvioFaixa
    {
        public string NumeroNfseInicial { get; set; }
        public string NumeroNfseFinal { get; set; }
    }
    public class CancelarNfseEnvio { public tcPedidoCancelamento Pedido { get; set; } }
    public class tcPedidoCancelamento { public tcInfPedidoCancelamento InfPedidoCancelamento { get; set; } }
    public class tcInfPedidoCancelamento
    {
        [XmlAttribute]
        public string Id { get; set; }
        public tcIdentificacaoNfse IdentificacaoNfse { get; set; }
        public sbyte CodigoCancelamento { get; set; }
    }
    public class tcIdentificacaoNfse
    {
        public string Numero { get; set; }
        public tcCpfCnpj CpfCnpj { get; set; }
        public string InscricaoMunicipal { get; set; }
        public int CodigoMunicipio { get; set; }
    }

    // Answers
    public enum ItemsChoiceType3 { DataRecebimento, ListaMensagemRetorno, NumeroLote, Protocolo }
    public class EnviarLoteRpsResposta
    {
        public object[] Items { get; set; }
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }
    public class ListaMensagemRetorno { public tcMensagemRetorno[] MensagemRetorno { get; set; } }
    public class tcMensagemRetorno
    {
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
        public string Correcao { get; set; }
    }
    public class ListaMensagemRetornoLote { public tcMensagemRetornoLote[] MensagemRetorno { get; set; } }
    public class tcMensagemRetornoLote
    {
        public tcIdentificacaoRps IdentificacaoRps { get; set; }
        public string Codigo { get; set; }
        public string Mensagem { get; set; }
    }
    public class ConsultarLoteRpsResposta
    {
        public sbyte Situacao { get; set; }
        public object Item { get; set; }
    }
    public class ConsultarLoteRpsRespostaListaNfse { public tcCompNfse[] CompNfse { get; set; } }
    public class ConsultarNfseRpsResposta { public object Item { get; set; } }
    public class ConsultarNfseFaixaResposta { public object Item { get; set; } }
    public class ConsultarNfseFaixaRespostaListaNfse { public tcCompNfse[] CompNfse { get; set; } }
    public class tcCompNfse { public tcNfse Nfse { get; set; } }
    public class tcNfse
    {
        public string versao { get; set; }
        public tcInfNfse InfNfse { get; set; }
    }
    /// <summary>
    /// This stub has no members, so XmlSerializer skips every child element of InfNfse when reading
    /// a file, and a read answer carries no note data here.
    /// </summary>
    public class tcInfNfse { }
}
