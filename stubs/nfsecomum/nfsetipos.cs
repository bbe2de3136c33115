// Stand-in for the Beltaro integrator's nfsetipos assembly: the BeltaroDMS requests, with the members the plug-in reads.
using System;
using System.Xml.Serialization;

namespace nfsetipos
{
    public enum ItemChoiceType { Cnpj, Cpf }

    public class tcCpfCnpj
    {
        [XmlElement("Cnpj", typeof(string))]
        [XmlElement("Cpf", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        [XmlIgnore]
        public ItemChoiceType ItemElementName;
    }

    public class tcIdentificacaoPessoaEmpresa
    {
        public tcCpfCnpj CpfCnpj;
        public string InscricaoMunicipal;
    }

    public class tcIdentificacaoRps
    {
        public string Numero;
        public string Serie;
        public sbyte Tipo;
    }

    public class tcInfRps
    {
        public string Id;
        public tcIdentificacaoRps IdentificacaoRps;
        public DateTime DataEmissao;
        public sbyte Status;
        public tcIdentificacaoRps RpsSubstituido;
    }

    public class tcValoresDeclaracaoServico
    {
        public decimal ValorServicos;
        public decimal ValorDeducoes;
        public bool ValorDeducoesSpecified;
        public decimal ValorPis;
        public bool ValorPisSpecified;
        public decimal ValorCofins;
        public bool ValorCofinsSpecified;
        public decimal ValorInss;
        public bool ValorInssSpecified;
        public decimal ValorIr;
        public bool ValorIrSpecified;
        public decimal ValorCsll;
        public bool ValorCsllSpecified;
        public decimal OutrasRetencoes;
        public bool OutrasRetencoesSpecified;
        public decimal ValorIss;
        public bool ValorIssSpecified;
        public decimal Aliquota;
        public bool AliquotaSpecified;
        public decimal DescontoIncondicionado;
        public bool DescontoIncondicionadoSpecified;
        public decimal DescontoCondicionado;
        public bool DescontoCondicionadoSpecified;
    }

    public class tcDadosServico
    {
        public tcValoresDeclaracaoServico Valores;
        public sbyte IssRetido;
        public sbyte ResponsavelRetencao;
        public bool ResponsavelRetencaoSpecified;
        public string ItemListaServico;
        public int CodigoCnae;
        public bool CodigoCnaeSpecified;
        public string CodigoTributacaoMunicipio;
        public string CodigoNbs;
        public string Discriminacao;
        public int CodigoMunicipio;
        public string CodigoPais;
        public sbyte ExigibilidadeISS;
        public int MunicipioIncidencia;
        public bool MunicipioIncidenciaSpecified;
        public string NumeroProcesso;
        public string tpRetPisCofins;
    }

    public class tcEndereco
    {
        public string Endereco;
        public string Numero;
        public string Complemento;
        public string Bairro;
        public int CodigoMunicipio;
        public string Uf;
        public string Cep;
    }

    public class tcContato
    {
        public string Telefone;
        public string Email;
    }

    public class tcDadosTomador
    {
        public tcIdentificacaoPessoaEmpresa IdentificacaoTomador;
        public string RazaoSocial;
        public tcEndereco Endereco;
        public tcContato Contato;
    }

    public class tcDadosIntermediario
    {
        public tcIdentificacaoPessoaEmpresa IdentificacaoIntermediario;
        public string RazaoSocial;
    }

    public class tcDadosConstrucaoCivil
    {
        public string CodigoObra;
        public string Art;
    }

    public class tcInfDeclaracaoPrestacaoServico
    {
        public tcInfRps Rps;
        public DateTime Competencia;
        public tcDadosServico Servico;
        public tcIdentificacaoPessoaEmpresa Prestador;
        public tcDadosTomador Tomador;
        public tcDadosIntermediario Intermediario;
        public tcDadosConstrucaoCivil ConstrucaoCivil;
        public sbyte RegimeEspecialTributacao;
        public bool RegimeEspecialTributacaoSpecified;
        public sbyte OptanteSimplesNacional;
        public sbyte IncentivoFiscal;
    }

    public class tcDeclaracaoPrestacaoServico
    {
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico;
    }

    public class tcLoteRps
    {
        public string Id;
        public string NumeroLote;
        public tcCpfCnpj CpfCnpj;
        public string InscricaoMunicipal;
        public int QuantidadeRps;
        [XmlArrayItem("Rps")]
        public tcDeclaracaoPrestacaoServico[] ListaRps;
    }

    public class EnviarLoteRpsEnvio
    {
        public tcLoteRps LoteRps;
    }

    public class ComplementoServico
    {
        public tcDadosServico Servico;
    }

    public class BeltaroEnviarLoteRpsEnvio
    {
        public EnviarLoteRpsEnvio EnviarLoteRpsEnvio;
        public ComplementoServico[] ComplementoServicos;
    }

    public class ConsultarLoteRpsEnvio
    {
        public tcIdentificacaoPessoaEmpresa Prestador;
        public string Protocolo;
    }

    public class BeltaroConsultarLoteRpsEnvio
    {
        public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio;
    }

    public class ConsultarNfseRpsEnvio
    {
        public tcIdentificacaoRps IdentificacaoRps;
        public tcIdentificacaoPessoaEmpresa Prestador;
    }

    public class BeltaroConsultarNfseRpsEnvio
    {
        public ConsultarNfseRpsEnvio ConsultarNfseRpsEnvio;
    }

    public class tcFaixaNfse
    {
        public string NumeroNfseInicial;
        public string NumeroNfseFinal;
    }

    public class ConsultarNfseFaixaEnvio
    {
        public tcIdentificacaoPessoaEmpresa Prestador;
        public tcFaixaNfse Faixa;
        public string Pagina;
    }

    public class BeltaroConsultarNfseEnvio
    {
        public ConsultarNfseFaixaEnvio ConsultarNfseFaixaEnvio;
    }

    public class tcIdentificacaoNfse
    {
        public string Numero;
        public tcCpfCnpj CpfCnpj;
        public string InscricaoMunicipal;
        public int CodigoMunicipio;
    }

    public class tcInfPedidoCancelamento
    {
        public string Id;
        public tcIdentificacaoNfse IdentificacaoNfse;
        public sbyte CodigoCancelamento;
    }

    public class tcPedidoCancelamento
    {
        public tcInfPedidoCancelamento InfPedidoCancelamento;
    }

    public class CancelarNfseEnvio
    {
        public tcPedidoCancelamento Pedido;
    }

    public class BeltaroCancelarNfseEnvio
    {
        public CancelarNfseEnvio CancelarNfseEnvio;
    }
}
