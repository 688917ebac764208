namespace ToxSptl
{
    // placeholder, replaced by the real form
    public class dlgPref : System.Windows.Forms.Form
    {
        public void AlmDsp() { }
    }
}
