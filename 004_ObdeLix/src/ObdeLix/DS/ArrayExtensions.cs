/*
 * Builds a new array one element longer, with addItem at Index and the later elements shifted
 * right: [a,b,c] with x at 1 gives [a,x,b,c]. Index may range from 0 to the input length.
 */
namespace ObdeLix.DS
{
    public static class ArrayExtensions
    {
        public static T[] InsertAt<T>(this T[] originalArray, T addItem, int Index)
            where T : class
        {
            var arrayLength = originalArray.Length + 1;
            var newArray = new T[arrayLength];
            for (var i = 0; i < Index; i++)
                newArray[i] = originalArray[i];

            newArray[Index] = addItem;

            for (var i = Index; i < originalArray.Length; i++)
                newArray[i + 1] = originalArray[i];

            return newArray;
        }
    }
}
