namespace OP.SpecificationPattern.Generic
{
    /// <summary>
    /// A rule a candidate satisfies or not; rules combine with And and Or.
    /// </summary>
    public interface ISpecification<T>
    {
        bool IsSatisfiedBy(T candidate);

        ISpecification<T> And(ISpecification<T> other);

        ISpecification<T> Or(ISpecification<T> other);
    }
}
