/*
 * And and Or never test anything when called: each returns a new node holding references to both
 * operands, so a.And(b).Or(c) builds the tree Or(And(a, b), c). The candidate is tested only when
 * IsSatisfiedBy runs on the root, which then asks each child in turn.
 */
namespace OP.SpecificationPattern.Generic
{
    /// <summary>
    /// Base of the filter specifications: a subclass gives IsSatisfiedBy, And and Or combine it
    /// with another specification.
    /// </summary>
    public abstract class CompositeSpecification<T> : ISpecification<T>
    {
        public abstract bool IsSatisfiedBy(T candidate);

        public ISpecification<T> And(ISpecification<T> other)
        {
            return new AndSpecification(this, other);
        }

        public ISpecification<T> Or(ISpecification<T> other)
        {
            return new OrSpecification(this, other);
        }

        private class AndSpecification : CompositeSpecification<T>
        {
            private readonly ISpecification<T> left;
            private readonly ISpecification<T> right;

            public AndSpecification(ISpecification<T> left, ISpecification<T> right)
            {
                this.left = left;
                this.right = right;
            }

            public override bool IsSatisfiedBy(T candidate)
            {
                // && short-circuits, so right is asked only about candidates that left accepts;
                // operand order decides which rule runs first.
                return left.IsSatisfiedBy(candidate) && right.IsSatisfiedBy(candidate);
            }
        }

        private class OrSpecification : CompositeSpecification<T>
        {
            private readonly ISpecification<T> left;
            private readonly ISpecification<T> right;

            public OrSpecification(ISpecification<T> left, ISpecification<T> right)
            {
                this.left = left;
                this.right = right;
            }

            public override bool IsSatisfiedBy(T candidate)
            {
                // || stops at the first match, so right is asked only about candidates that left
                // rejects.
                return left.IsSatisfiedBy(candidate) || right.IsSatisfiedBy(candidate);
            }
        }
    }
}
