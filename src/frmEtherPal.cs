namespace ToxSptl
{
    // placeholder, replaced by the real form
    public class frmEtherPal : System.Windows.Forms.Form
    {
        public void AlmDsp() { }
    }
}
