namespace Web.UserControls {
    
    
    public partial class ucDatosInformeResumenMI {
        
        protected global::System.Web.UI.WebControls.HiddenField hiddenAño;
        
        protected global::System.Web.UI.WebControls.HiddenField hiddenNumeroSemana;
        
        protected global::System.Web.UI.WebControls.Label lblTitulo;
        
        protected global::Syncfusion.JavaScript.Web.Grid gridResumenMI;
        
        protected global::Syncfusion.JavaScript.Web.Chart chartInforme;
    }
}
