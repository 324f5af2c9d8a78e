/*
 * Gathers what a login returns: an access token and a refresh token, each with an int expiry
 * value, and objects for user, shop, agent, merchant, OEM info, user settings, ticket
 * advertisement and deposit. Each property only passes through to its field, and no token or
 * expiry is checked or renewed here.
 */
using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 登入的返回结果
    /// </summary>
    class LoginResult
    {
        private String accessToken;
        /// <summary>
        /// The expiry values are plain ints; this class stores no time of receipt alongside them,
        /// and nothing here interprets them.
        /// </summary>
        private int accessTokenExpiresIn;
        private String refreshToken;
        private int refreshTokenExpiresIn;
        /// <summary>
        /// Every nested info object is null until set, so readers must handle a missing section.
        /// </summary>
        private UserInfo userInfo;
        private ShopInfo shopInfo;
        private AgentInfo agentInfo;
        private MerchantInfo merchantInfo;
        private OemInfo oemInfo;
        private UserSetting userSetting;
        private TicketAdvertisementInfo ticketAdvertisementInfo;
        private DepositInfo depositInfo;

        public DepositInfo DepositInfo
        {
            get { return depositInfo; }
            set { depositInfo = value; }
        }

        public TicketAdvertisementInfo TicketAdvertisementInfo
        {
            get { return ticketAdvertisementInfo; }
            set { ticketAdvertisementInfo = value; }
        }

        public UserSetting UserSetting
        {
            get { return userSetting; }
            set { userSetting = value; }
        }

        public OemInfo OemInfo
        {
            get { return oemInfo; }
            set { oemInfo = value; }
        }

        public MerchantInfo MerchantInfo
        {
            get { return merchantInfo; }
            set { merchantInfo = value; }
        }

        public AgentInfo AgentInfo
        {
            get { return agentInfo; }
            set { agentInfo = value; }
        }

        public ShopInfo ShopInfo
        {
            get { return shopInfo; }
            set { shopInfo = value; }
        }

        public UserInfo UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }

        public int RefreshTokenExpiresIn
        {
            get { return refreshTokenExpiresIn; }
            set { refreshTokenExpiresIn = value; }
        }

        public string RefreshToken
        {
            get { return refreshToken; }
            set { refreshToken = value; }
        }

        public int AccessTokenExpiresIn
        {
            get { return accessTokenExpiresIn; }
            set { accessTokenExpiresIn = value; }
        }

        public string AccessToken
        {
            get { return accessToken; }
            set { accessToken = value; }
        }
        
    }
}
