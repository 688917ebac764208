namespace ToxSptl
{
    // placeholder, replaced by the real form
    public class frmToLSlbPal : System.Windows.Forms.Form
    {
        public void AlmDsp() { }
    }
}
