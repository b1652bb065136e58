namespace Teltarex.WhiteLabel.Core
{
    #region RestApiConnector    

    ///<summary>
    /// Defines the type of permit/license.
    ///</summary> 
    public enum InsuranceType
    {
        /// <summary>
        /// The unspecified permit, used for exceptions.
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// The collectivity.
        /// </summary>
        Collectivity = 1,

        /// <summary>
        /// The base insurance.
        /// </summary>
        BaseInsurance = 2,

        /// <summary>
        /// The additional insurance.
        /// </summary>
        AdditionalInsurance = 3,

        /// <summary>
        /// The additional tooth insurance.
        /// </summary>
        AdditionalToothInsurance = 4,

        /// <summary>
        /// The own risk insurance.
        /// </summary>
        OwnRisk = 5,

        /// <summary>
        /// The payment period (i.e. Yearly, monthly).
        /// </summary>
        PaymentPeriod = 6,

        /// <summary>
        /// The main insurance, this include all insurance types.
        /// </summary>
        MainInsurance = 7,

        /// <summary>
        /// Numbers follow the service values and must not shift.
        /// </summary>
        ExtraAdditionalInsurance = 8,

        Module = 9,

        /// <summary>
        /// Name the policy lines use for the discount of the payment period line.
        /// </summary>
        PaymentPeriodDiscount = PaymentPeriod,
    }

    public enum InvoiceStatus
    {
        Paid,
        NotPaid,
        Refunded,
        // Name the financial screens use for an invoice still to be paid.
        Open = NotPaid
    }

    /// <summary>
    /// Empty marks that no category was given; the other values follow the service.
    /// </summary>
    public enum CareCostCategory
    {
        Empty = -1,
        NotCompensated = 0,
        Compensated = 1,
        OwnRisk = 2
    }

    ///<summary>
    /// Defines the invoice type.
    ///</summary> 
    public enum InvoiceCategory
    {
        Remaining,
        Premium,
        OwnRisk
    }

    ///<summary>
    /// Defines the own risk situation people can have.
    ///</summary> 
    public enum OwnRiskSituation
    {
        Unspecified,
        NoBaseInsurance,
        Child,
        OwnRisk,
        // Names the own-risk screens use: the insured pays own risk; under 18 it does not apply.
        Insured = OwnRisk,
        UnderAge = Child
    }

    ///<summary>
    /// Defines the payment period that the insurance is bought with.
    ///</summary>
    public enum PaymentPeriod
    {
        /// <summary>
        /// The not valid type (initial, used for exceptions).
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// The monthly type.
        /// </summary>
        Month = 1,

        /// <summary>
        /// The quarterly type.
        /// </summary>
        Quarter = 2,

        /// <summary>
        /// The half yearly type.
        /// </summary>
        HalfYear = 3,

        /// <summary>
        /// The yearly type.
        /// </summary>
        Year = 4,

        /// <summary>
        /// Name used by the display code for the not valid type.
        /// </summary>
        Unknown = Unspecified,

        /// <summary>
        /// Another spelling in use for the not valid type.
        /// </summary>
        Undifined = Unspecified
    }

    #endregion

    #region Notifications    

    /// <summary>
    /// Display keys are translation keys for each period.
    /// </summary>
    public enum PeriodFilterType
    {
        [Zaldenia.Core.Attributes.Display("Common_Period_None")]
        None,

        [Zaldenia.Core.Attributes.Display("Common_Period_Week")]
        Week,

        [Zaldenia.Core.Attributes.Display("Common_Period_Month")]
        Month,

        [Zaldenia.Core.Attributes.Display("Common_Period_Quarter")]
        Quarter,

        // Names the filters use for no period within the year: the whole (current) year.
        ThisYear = None,
        All = None
    }

    #endregion
}
