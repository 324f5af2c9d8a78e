/*
 * Named function identifiers with explicit values in a 1001–1004 block and a 2001–2002 block.
 */
namespace CashierNew.application.app.controller
{
    public enum FunctionId
    {
        PAY = 1001,

        PAY_RESULT = 1002,

        MEMBER = 1003,

        BACK_MAIN = 1004,

        APPLET = 2001,

        ERROR_LOG = 2002,

    }
}
