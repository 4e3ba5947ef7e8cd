namespace GarvaTec.LegacyServices.ActovalraLiosService
{
	using GarvaTec.LegacyServices;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizaMostraActosFilhosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizaMostraApenasCamposPreenchidosBiometriasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarCentrosCustoActovalraLiosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarClassificacaoActoEntidadeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarClinicalProcedureScheduleSpecialtyLinkCompletedEventHandler(object sender, ActualizarClinicalProcedureScheduleSpecialtyLinkCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarConsumosActovalraLiosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSActoClinicoCompletedEventHandler(object sender, ActualizarDSActoClinicoCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSActovalraLiosUtenteActosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSActovalraLiosUtenteRequisicoesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSActosEDefinicoesRiscosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSAnalisesDumaRequisicaoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSDefinicoesDumActoClinicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSDependenciasDumActoClinicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSDescontoPrecoDumActoClinicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSPrecoDumActoClinicoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDSRelatoriosActovalraLiosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDecomposicaoActovalraLiosCompletedEventHandler(object sender, ActualizarDecomposicaoActovalraLiosCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
	public delegate void ActualizarDecomposicaoActovalraLiosProfissionalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
