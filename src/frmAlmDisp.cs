namespace ToxSptl
{
    // placeholder, replaced by the real form
    public class frmAlmDisp : System.Windows.Forms.Form
    {
        public void AlmDsp() { }
    }
}
