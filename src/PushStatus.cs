#region using
#endregion    

/// <summary>
/// Full result row sent for one test observation. It pairs identifiers from two systems, tagged by
/// the _Lupin and _Tellevik suffixes, with the result values.
/// </summary>
public class PushStatus
{
    #region Properties
    /// <summary>
    /// Gets and Sets string property called 'LedgerTransactionNo_Lupin'
    /// </summary>
    public string LedgerTransactionNo_Lupin
    {
        // One of a pair with LedgerTransactionNo_Tellevik. The two identify the same transaction
        // on each side, so both must be filled for a row to map back.
        get
        {
            return _LedgerTransactionNo_Lupin;
        }
        set
        {
            _LedgerTransactionNo_Lupin = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'PloTest_ID_Lupin'
    /// </summary>
    public string PloTest_ID_Lupin
    {
        // The property name is used as is, including its spelling, because it is also the
        // serialized key.
        get
        {
            return _PloTest_ID_Lupin;
        }
        set
        {
            _PloTest_ID_Lupin = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'LedgerTransactionNo_Tellevik'
    /// </summary>
    public string LedgerTransactionNo_Tellevik
    {
        get
        {
            return _LedgerTransactionNo_Tellevik;
        }
        set
        {
            _LedgerTransactionNo_Tellevik = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'TestCode_Tellevik'
    /// </summary>
    public string TestCode_Tellevik
    {
        get
        {
            return _TestCode_Tellevik;
        }
        set
        {
            _TestCode_Tellevik = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'LabObservation_ID_Tellevik'
    /// </summary>
    public string LabObservation_ID_Tellevik
    {
        get
        {
            return _LabObservation_ID_Tellevik;
        }
        set
        {
            _LabObservation_ID_Tellevik = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Result_Date'
    /// </summary>
    public string Result_Date
    {
        get
        {
            return _Result_Date;
        }
        set
        {
            _Result_Date = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Result_Time'
    /// </summary>
    public string Result_Time
    {
        get
        {
            return _Result_Time;
        }
        set
        {
            _Result_Time = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Value'
    /// </summary>
    public string Value
    {
        get
        {
            return _Value;
        }
        set
        {
            _Value = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Description'
    /// </summary>
    public string Description
    {
        get
        {
            return _Description;
        }
        set
        {
            _Description = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MinValue'
    /// </summary>
    public string MinValue
    {
        get
        {
            return _MinValue;
        }
        set
        {
            _MinValue = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MaxValue'
    /// </summary>
    public string MaxValue
    {
        get
        {
            return _MaxValue;
        }
        set
        {
            _MaxValue = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'LabObservationName_Tellevik'
    /// </summary>
    public string LabObservationName_Tellevik
    {
        get
        {
            return _LabObservationName_Tellevik;
        }
        set
        {
            _LabObservationName_Tellevik = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Priorty'
    /// </summary>
    public string Priorty
    {
        // The spelling 'Priorty' is part of the member name and JSON key. Correcting it would
        // change the field other code binds to.
        get
        {
            return _Priorty;
        }
        set
        {
            _Priorty = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'InvPriorty'
    /// </summary>
    public string InvPriorty
    {
        get
        {
            return _InvPriorty;
        }
        set
        {
            _InvPriorty = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ReadingFormat'
    /// </summary>
    public string ReadingFormat
    {
        get
        {
            return _ReadingFormat;
        }
        set
        {
            _ReadingFormat = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'DisplayReading'
    /// </summary>
    public string DisplayReading
    {
        get
        {
            return _DisplayReading;
        }
        set
        {
            _DisplayReading = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'OrganismID'
    /// </summary>
    public string OrganismID
    {
        get
        {
            return _OrganismID;
        }
        set
        {
            _OrganismID = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'IsOrganism'
    /// </summary>
    public string IsOrganism
    {
        // Flag-like values such as IsOrganism, IsCritical and Approved are strings, not bools.
        // Their accepted values are whatever the data source supplies; nothing here restricts
        // them.
        get
        {
            return _IsOrganism;
        }
        set
        {
            _IsOrganism = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MacReading'
    /// </summary>
    public string MacReading
    {
        get
        {
            return _MacReading;
        }
        set
        {
            _MacReading = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MachineID'
    /// </summary>
    public string MachineID
    {
        get
        {
            return _MachineID;
        }
        set
        {
            _MachineID = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Method'
    /// </summary>
    public string Method
    {
        get
        {
            return _Method;
        }
        set
        {
            _Method = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'PrintMethod'
    /// </summary>
    public string PrintMethod
    {
        // Separate from Method. Both are free text with no link enforced between them.
        get
        {
            return _PrintMethod;
        }
        set
        {
            _PrintMethod = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'IsCommentField'
    /// </summary>
    public string IsCommentField
    {
        get
        {
            return _IsCommentField;
        }
        set
        {
            _IsCommentField = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ResultRequiredField'
    /// </summary>
    public string ResultRequiredField
    {
        get
        {
            return _ResultRequiredField;
        }
        set
        {
            _ResultRequiredField = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'IsCritical'
    /// </summary>
    public string IsCritical
    {
        // A string flag, separate from the MinCritical and MaxCritical strings. Nothing here keeps
        // it consistent with Value against those limits.
        get
        {
            return _IsCritical;
        }
        set
        {
            _IsCritical = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MinCritical'
    /// </summary>
    public string MinCritical
    {
        get
        {
            return _MinCritical;
        }
        set
        {
            _MinCritical = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MaxCritical'
    /// </summary>
    public string MaxCritical
    {
        get
        {
            return _MaxCritical;
        }
        set
        {
            _MaxCritical = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Approved'
    /// </summary>
    public string Approved
    {
        // Approval state, approver and date are independent strings. Setting one does not set the
        // others.
        get
        {
            return _Approved;
        }
        set
        {
            _Approved = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ApprovedBy'
    /// </summary>
    public string ApprovedBy
    {
        get
        {
            return _ApprovedBy;
        }
        set
        {
            _ApprovedBy = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ApprovedDate'
    /// </summary>
    public string ApprovedDate
    {
        get
        {
            return _ApprovedDate;
        }
        set
        {
            _ApprovedDate = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ResultEnteredBy'
    /// </summary>
    public string ResultEnteredBy
    {
        // ResultEnteredBy, ResultEnteredDate and ResultEnteredName mirror the Approved* trio and
        // likewise have no coupling.
        get
        {
            return _ResultEnteredBy;
        }
        set
        {
            _ResultEnteredBy = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ResultEnteredDate'
    /// </summary>
    public string ResultEnteredDate
    {
        get
        {
            return _ResultEnteredDate;
        }
        set
        {
            _ResultEnteredDate = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ResultEnteredName'
    /// </summary>
    public string ResultEnteredName
    {
        get
        {
            return _ResultEnteredName;
        }
        set
        {
            _ResultEnteredName = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'AbnormalValue'
    /// </summary>
    public string AbnormalValue
    {
        get
        {
            return _AbnormalValue;
        }
        set
        {
            _AbnormalValue = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'IsBold'
    /// </summary>
    public string IsBold
    {
        get
        {
            return _IsBold;
        }
        set
        {
            _IsBold = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'IsUnderLine'
    /// </summary>
    public string IsUnderLine
    {
        get
        {
            return _IsUnderLine;
        }
        set
        {
            _IsUnderLine = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'isMic'
    /// </summary>
    public string isMic
    {
        get
        {
            return _isMic;
        }
        set
        {
            _isMic = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'PrintSeparate'
    /// </summary>
    public string PrintSeparate
    {
        get
        {
            return _PrintSeparate;
        }
        set
        {
            _PrintSeparate = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'Flag'
    /// </summary>
    public string Flag
    {
        // Capital 'Flag', distinct from LabObservation.flag. Keep the casing when mapping between
        // the two types.
        get
        {
            return _Flag;
        }
        set
        {
            _Flag = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'isrerun'
    /// </summary>
    public string isrerun
    {
        // Lower-case names like 'isrerun' and 'isautoconsume' are kept as they stand because the
        // name is the key.
        get
        {
            return _isrerun;
        }
        set
        {
            _isrerun = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'isautoconsume'
    /// </summary>
    public string isautoconsume
    {
        get
        {
            return _isautoconsume;
        }
        set
        {
            _isautoconsume = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'MachineName'
    /// </summary>
    public string MachineName
    {
        get
        {
            return _MachineName;
        }
        set
        {
            _MachineName = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'dtMacEntry'
    /// </summary>
    public string dtMacEntry
    {
        // Machine entry time is kept as a string with no format enforced.
        get
        {
            return _dtMacEntry;
        }
        set
        {
            _dtMacEntry = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'LabInves_Description'
    /// </summary>
    public string LabInves_Description
    {
        get
        {
            return _LabInves_Description;
        }
        set
        {
            _LabInves_Description = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'ApprovedName'
    /// </summary>
    public string ApprovedName
    {
        get
        {
            return _ApprovedName;
        }
        set
        {
            _ApprovedName = value;
        }
    }
    #endregion
    #region Class Members
    /// <summary>
    /// Backing fields. All default to null, so a PushStatus serialized without assignments emits
    /// nulls.
    /// </summary>
    private string _LedgerTransactionNo_Lupin;
    private string _PloTest_ID_Lupin;
    private string _LedgerTransactionNo_Tellevik;
    private string _TestCode_Tellevik;
    private string _LabObservation_ID_Tellevik;
    private string _Result_Date;
    private string _Result_Time;
    private string _Value;
    private string _Description;
    private string _MinValue;
    private string _MaxValue;
    private string _LabObservationName_Tellevik;
    private string _Priorty;
    private string _InvPriorty;
    private string _ReadingFormat;
    private string _DisplayReading;
    private string _OrganismID;
    private string _IsOrganism;
    private string _MacReading;
    private string _MachineID;
    private string _Method;
    private string _PrintMethod;
    private string _IsCommentField;
    private string _ResultRequiredField;
    private string _IsCritical;
    private string _MinCritical;
    private string _MaxCritical;
    private string _Approved;
    private string _ApprovedBy;
    private string _ApprovedDate;
    private string _ResultEnteredBy;
    private string _ResultEnteredDate;
    private string _ResultEnteredName;
    private string _AbnormalValue;
    private string _IsBold;
    private string _IsUnderLine;
    private string _isMic;
    private string _PrintSeparate;
    private string _Flag;
    private string _isrerun;
    private string _isautoconsume;
    private string _MachineName;
    private string _dtMacEntry;
    private string _LabInves_Description;
    private string _ApprovedName;
    #endregion
}
