using System.Collections.Generic;

/// <summary>
/// Result of a login call. Reference fields are null until assigned, so check Messages and Response
/// before use.
/// </summary>
public class LoginToken
{
    #region Properties
    /// <summary>
    /// Gets and Sets bool property called 'IsSuccess'
    /// </summary>
    public bool IsSuccess
    {
        get
        {
            return _IsSuccess;
        }
        set
        {
            _IsSuccess = value;
        }
    }

    /// <summary>
    /// Gets and Sets List property called 'Messages'
    /// </summary>
    public List<string> Messages
    {
        // Not initialised here, so adding to it before a setter has run throws
        // NullReferenceException.
        get
        {
            return _Messages;
        }
        set
        {
            _Messages = value;
        }
    }

    /// <summary>
    /// Gets and Sets int property called 'ErrorCode'
    /// </summary>
    public int ErrorCode
    {
        // Defaults to 0 when the value is absent, so 0 cannot tell "no error" from "not supplied".
        get
        {
            return _ErrorCode;
        }
        set
        {
            _ErrorCode = value;
        }
    }

    /// <summary>
    /// Gets and Sets Response complex property called 'Response'
    /// </summary>
    public Response Response
    {
        // Nested payload. May be null when IsSuccess is false or the field is missing from the
        // JSON.
        get
        {
            return _Response;
        }
        set
        {
            _Response = value;
        }
    }
    #endregion
    #region Class Members
    private bool _IsSuccess;
    private List<string> _Messages;
    private int _ErrorCode;
    private Response _Response;
    #endregion
}

/// <summary>
/// Inner login payload carrying the auth token and password state flags.
/// </summary>
public class Response
{
    #region Properties
    /// <summary>
    /// Gets and Sets string property called 'AuthToken'
    /// </summary>
    public string AuthToken
    {
        get
        {
            return _AuthToken;
        }
        set
        {
            _AuthToken = value;
        }
    }

    /// <summary>
    /// Gets and Sets string property called 'success'
    /// </summary>
    public string success
    {
        // Held as a string, unlike the bool flags below, so callers must compare it as text.
        get
        {
            return _success;
        }
        set
        {
            _success = value;
        }
    }

    /// <summary>
    /// Gets and Sets bool property called 'IsPasswordUpdated'
    /// </summary>
    public bool IsPasswordUpdated
    {
        // Bool fields default to false when missing, which cannot be told apart from an explicit
        // false.
        get
        {
            return _IsPasswordUpdated;
        }
        set
        {
            _IsPasswordUpdated = value;
        }
    }

    /// <summary>
    /// Gets and Sets bool property called 'IsPasswordCompliant'
    /// </summary>
    public bool IsPasswordCompliant
    {
        get
        {
            return _IsPasswordCompliant;
        }
        set
        {
            _IsPasswordCompliant = value;
        }
    }

    /// <summary>
    /// Gets and Sets int property called 'ErrorCode'
    /// </summary>
    public int ErrorCode
    {
        get
        {
            return _ErrorCode;
        }
        set
        {
            _ErrorCode = value;
        }
    }
    #endregion
    #region Class Members
    private string _AuthToken;
    private string _success;
    private bool _IsPasswordUpdated;
    private bool _IsPasswordCompliant;
    private int _ErrorCode;
    #endregion
}
