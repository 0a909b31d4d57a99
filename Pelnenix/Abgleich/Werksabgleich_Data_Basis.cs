/*
 * Keeps a single public flag saying whether a record's data is valid.
 */

namespace Pelnenix.Abgleich
{
    public class Werksabgleich_Data_Basis
    {
        /// <summary>
        /// Starts false, since the empty constructor leaves it unset.
        /// </summary>
        public bool DataValid;
       

        /// <summary>
        /// Construktor Werkabgleich_Data_Basis
        /// </summary>
        public Werksabgleich_Data_Basis()
        {
        }
        
       
    }

}
