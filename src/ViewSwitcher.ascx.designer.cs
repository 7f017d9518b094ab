namespace Web {
    
    
    public partial class ViewSwitcher {
    }
}
