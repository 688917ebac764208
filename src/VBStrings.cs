/*
 * VB-style Left, Mid and Right helpers built on Substring. A length past the end of the string is
 * clamped instead of throwing.
 */
namespace WindowsFormsApplication1
{
    public class VBStrings
    {
        public static string Left(string stTarget, int iLength)
        {
           if(iLength>stTarget.Length){
               return stTarget;
           }else
               return stTarget.Substring(0,iLength); 
        }

        /// <summary>
        /// iStart is 1-based, as in VB. For example, Mid("abcdef", 2, 3) gives Substring(1, 3),
        /// which is "bcd". Mid("abcdef", 2, 10) runs past the end and gives "bcdef".
        /// </summary>
        public static string Mid(string stTarget, int iStart, int iLength)
        {
            if(iStart>stTarget.Length){
            return string.Empty;
            }else{
                if((iStart+iLength-1)>stTarget.Length){
                    return stTarget.Substring(iStart-1);
                }else{
                    return stTarget.Substring(iStart-1,iLength);
                }
            }
        }

        public static string Right(string stTarget, int iLength)
        {
            if(iLength>stTarget.Length){
                return stTarget;
            }else{
                return stTarget.Substring(stTarget.Length-iLength);
            }
        }
    }
}
