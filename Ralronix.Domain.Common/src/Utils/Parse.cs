/*
 * Pairs a value with a success flag that only the constructor sets; default(Parse<T>) has Succeed
 * false.
 */
namespace Ralronix.Domain.Common.Utils
{
    public struct Parse<T>
    {
        public Parse(bool succeed, T value)
        {
            Succeed = succeed;
            Value = value;
        }

        public T Value { get; private set; }
        public bool Succeed { get; private set; }
    }
}
