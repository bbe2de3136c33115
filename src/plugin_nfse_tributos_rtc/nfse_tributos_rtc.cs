namespace nfse_tributos_rtc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarNfseServicoPrestadoEnvioPeriodoEmissao {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class CNSPEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute("ConsultarNfseServicoPrestadoEnvio", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConsultarNfseServicoPrestadoEnvio Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarLoteRpsEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa Prestador;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Protocolo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class CLoteRpsEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConsultarLoteRpsEnvio ConsultarLoteRpsEnvio;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class SubstituicaoNfse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcPedidoCancelamento Pedido;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDeclaracaoPrestacaoServico Rps;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcPedidoCancelamento {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcInfPedidoCancelamento InfPedidoCancelamento;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcInfPedidoCancelamento {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoNfse IdentificacaoNfse;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte CodigoCancelamento;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcIdentificacaoNfse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string Numero;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcCpfCnpj CpfCnpj;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InscricaoMunicipal;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CodigoMunicipio;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDeclaracaoPrestacaoServico {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcInfDeclaracaoPrestacaoServico {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcInfRps Rps;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime Competencia;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDadosServico Servico;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa Prestador;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDadosTomador TomadorServico;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDadosIntermediario Intermediario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDadosConstrucaoCivil ConstrucaoCivil;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte RegimeEspecialTributacao;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegimeEspecialTributacaoSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte OptanteSimplesNacional;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte IncentivoFiscal;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcEvento Evento;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InformacoesComplementares;
        
        [System.Xml.Serialization.XmlElementAttribute("Deducao", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDadosDeducao[] Deducao;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcInfRps {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoRps IdentificacaoRps;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataEmissao;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte Status;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoRps RpsSubstituido;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcIdentificacaoRps {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string Numero;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serie;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte Tipo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDadosServico {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcValoresDeclaracaoServico Valores;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte IssRetido;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ResponsavelRetencao;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponsavelRetencaoSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tsItemListaServico ItemListaServico;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CodigoCnae;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoCnaeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodigoTributacaoMunicipio;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodigoNbs;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Discriminacao;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CodigoMunicipio;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodigoPais;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte ExigibilidadeISS;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentifNaoExigibilidade;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MunicipioIncidencia;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipioIncidenciaSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumeroProcesso;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcValoresDeclaracaoServico {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorServicos;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorDeducoes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDeducoesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorPis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPisSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorCofins;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCofinsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorInss;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorInssSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorIr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIrSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorCsll;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCsllSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OutrasRetencoes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutrasRetencoesSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValTotTributos;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValTotTributosSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorIss;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Aliquota;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DescontoIncondicionado;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoIncondicionadoSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal DescontoCondicionado;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoCondicionadoSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDadosTomador {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa IdentificacaoTomador;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NifTomador;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RazaoSocial;
        
        [System.Xml.Serialization.XmlElementAttribute("EnderecoExterior", typeof(tcEnderecoExterior), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Endereco", typeof(tcEndereco), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcContato Contato;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcEnderecoExterior {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodigoPais;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EnderecoCompletoExterior;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcEndereco {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Endereco;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Numero;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Complemento;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bairro;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CodigoMunicipio;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tsUf Uf;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cep;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcContato {
        
        [System.Xml.Serialization.XmlElementAttribute("Telefone", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Email", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDadosIntermediario {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa IdentificacaoIntermediario;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RazaoSocial;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CodigoMunicipio;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDadosConstrucaoCivil {
        
        [System.Xml.Serialization.XmlElementAttribute("Art", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("CodigoObra", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcEvento {
        
        [System.Xml.Serialization.XmlElementAttribute("IdentificacaoEvento", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("DescricaoEvento", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDadosDeducao {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte TipoDeducao;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DescricaoDeducao;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoDocumentoDeducao IdentificacaoDocumentoDeducao;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcDadosFornecedor DadosFornecedor;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime DataEmissao;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorDedutivel;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ValorUtilizadoDeducao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcIdentificacaoDocumentoDeducao {
        
        [System.Xml.Serialization.XmlElementAttribute("OutroDocumento", typeof(tcOutroDocumentoDeducao), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("IdentificacaoNfse", typeof(tcIdentificacaoNfseDeducao), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("IdentificacaoNfe", typeof(tcIdentificacaoNfeDeducao), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcIdentificacaoNfeDeducao {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string NumeroNfe;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tsUf UfNfe;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string ChaveAcessoNfe;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class EnviarLoteRpsSincronoEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcLoteRps LoteRps;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcLoteRps {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string NumeroLote;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa Prestador;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int QuantidadeRps;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Rps", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public tcDeclaracaoPrestacaoServico[] ListaRps;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcIdentificacaoPessoaEmpresa {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcCpfCnpj CpfCnpj;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InscricaoMunicipal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcCpfCnpj {
        
        [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class CancelarNfseEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcPedidoCancelamento Pedido;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarNfseRpsEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoRps IdentificacaoRps;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa Prestador;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarNfseFaixaEnvio {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tcIdentificacaoPessoaEmpresa Prestador;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ConsultarNfseFaixaEnvioFaixa Faixa;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarNfseFaixaEnvioFaixa {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumeroNfseInicial;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumeroNfseFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class ConsultarNfseServicoPrestadoEnvio {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcOutroDocumentoDeducao {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcIdentificacaoNfseDeducao {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class tcDadosFornecedor {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public partial class SignatureType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public enum ItemChoiceType {
        
        Cnpj,
        
        Cpf
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public enum ItemsChoiceType {
        
        Telefone,
        
        Email
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public enum ItemsChoiceType1 {
        
        Art,
        
        CodigoObra
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public enum ItemsChoiceType2 {
        
        IdentificacaoEvento,
        
        DescricaoEvento
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public enum tsItemListaServico {
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("01.09")]
        Item0109,
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("06.06")]
        Item0606,
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("14.14")]
        Item1414,
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("16.02")]
        Item1602,
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("17.25")]
        Item1725,
        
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
        
        [System.Xml.Serialization.XmlEnumAttribute("25.05")]
        Item2505,
        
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
        Item4001
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tributosmunicipais.com.br/nfse/api/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SharpDevelop", "5.1.0.5216-0e58df71")]
    [System.Serializable()]
    public enum tsUf {
        
        AC,
        
        AL,
        
        AP,
        
        AM,
        
        BA,
        
        CE,
        
        DF,
        
        ES,
        
        GO,
        
        MA,
        
        MT,
        
        MS,
        
        MG,
        
        PA,
        
        PB,
        
        PR,
        
        PE,
        
        PI,
        
        RJ,
        
        RN,
        
        RS,
        
        RO,
        
        RR,
        
        SC,
        
        SP,
        
        SE,
        
        TO
    }
}
