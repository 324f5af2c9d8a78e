/*
 * Holds an access token and a refresh token, each with an int expiry value, as pass-through
 * properties. The class does not record when it was received, so turning an ExpiresIn value into
 * an actual expiry time is up to the caller.
 */
namespace CashierNew.application.model.data
{
    class RefreshTokenResult
    {
        private string accessToken;
        /// <summary>
        /// Both expiry values default to 0 when never set, and this class does not fix their unit.
        /// </summary>
        private int accessTokenExpiresIn;
        private string refreshToken;
        private int refreshTokenExpiresIn;

        public string AccessToken
        {
            get
            {
                return accessToken;
            }

            set
            {
                accessToken = value;
            }
        }

        public int AccessTokenExpiresIn
        {
            get
            {
                return accessTokenExpiresIn;
            }

            set
            {
                accessTokenExpiresIn = value;
            }
        }

        public string RefreshToken
        {
            get
            {
                return refreshToken;
            }

            set
            {
                refreshToken = value;
            }
        }

        public int RefreshTokenExpiresIn
        {
            get
            {
                return refreshTokenExpiresIn;
            }

            set
            {
                refreshTokenExpiresIn = value;
            }
        }

    }
}
