/*
 * Wraps one of five approval states in an immutable value, rejects undefined numbers at
 * construction, and maps each state to a display text through Description, which ToString returns.
 */
using System;

namespace Selvalia.GeMA.Tools.Infrastructure
{
    public struct ApprovalState
    {
        public enum States
        {
            /// <summary>
            /// Because Invalid is zero, it is also the state of default(ApprovalState) and of the
            /// parameterless struct constructor, and both skip validation.
            /// </summary>
            Invalid = 0,
            NotRequested,
            Approved,
            NotRequested_ApprovedPreviousVersion,
            Modified
        }

        private States _state;
        public States State
        {
            get { return _state; }
        }
        
        public ApprovalState(States state)
        {
            // Enum.IsDefined accepts only an exact named value, so any number outside 0 to 4
            // throws before the field is set.
            if (!Enum.IsDefined(typeof(States),state))
                throw new ArgumentOutOfRangeException();
            _state = state;
        }
        /// <summary>
        /// The int is cast unchecked, so undefined numbers such as 5 or -1 are rejected by the
        /// chained Enum.IsDefined test.
        /// </summary>
        public ApprovalState(int state)
            : this((States) state)
        {
        }

        public bool IsValid
        {
            get { return State != States.Invalid; }
        }

        public string Description
        {
            get
            {
                switch (State)
                {
                    case States.Invalid:
                        return "Inválido";
                    case States.NotRequested:
                        return "Não Solicitada";
                    case States.Approved:
                        return "Aprovado";
                    case States.NotRequested_ApprovedPreviousVersion:
                        return "Não Solicitada (Aprovada uma Versão Anterior)";
                    case States.Modified:
                        return "Modificado";
                    // The constructors never produce a value that reaches this branch, but any
                    // other number still gets the same text as Invalid.
                    default:
                        return "Inválido";
                }
            }
        }
        public override string ToString()
        {
            return Description;
        }
    }
}
