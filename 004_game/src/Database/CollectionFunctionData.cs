/*
 * Sums collection bonus parameters for one function into five slots.
 */
namespace Database
{
    public class CollectionFunctionData
    {
        public byte function;
        public int[] values = new int[5];

        public CollectionFunctionData(byte _function)
        {
            function = _function;
        }

        /// <summary>
        /// Maps type 15 to slot 0 and types 4 through 7 to slots 1 through 4, adding to the stored
        /// value; any other type is ignored. Calling AddParam(5, 3) twice leaves values[2] at 6.
        /// </summary>
        public void AddParam(uint type, int param)
        {
            if (type == 15)
            {
                values[0] += param;
            }
            else if (type == 4)
            {
                values[1] += param;
            }
            else if (type == 5)
            {
                values[2] += param;
            }
            else if (type == 6)
            {
                values[3] += param;
            }
            else if (type == 7)
            {
                values[4] += param;
            }
        }
    }
}
