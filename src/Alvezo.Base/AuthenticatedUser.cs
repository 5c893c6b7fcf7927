namespace Alvezo.Base;

/// <summary>
/// The user on whose behalf a request runs. The service has no sign-in: every request runs as the anonymous user.
/// </summary>
public class AuthenticatedUser
{
    private AuthenticatedUser(Guid userId)
    {
        UserId = userId;
    }

    public Guid UserId { get; }

    /// <summary>
    /// Always the anonymous user, whose ID is Guid.Empty.
    /// </summary>
    public static AuthenticatedUser Create()
    {
        return new AuthenticatedUser(Guid.Empty);
    }
}
