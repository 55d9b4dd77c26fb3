// Stand-in for the payment gateways' servers: one gateway's answers to the calls at its path.
namespace PaymentGateway
{
    public abstract class Gateway
    {
        public abstract void Answer(Call call);
    }
}
