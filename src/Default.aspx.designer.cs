namespace Web {
    
    
    public partial class _Default {
        
        protected global::System.Web.UI.WebControls.Panel panel;
    }
}
