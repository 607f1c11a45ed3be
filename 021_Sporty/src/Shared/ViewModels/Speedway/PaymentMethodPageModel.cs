
/*
 * Page model with no state or behaviour beyond its base class.
 */
namespace Sporty.Shared.ViewModels.Speedway
{
    public class PaymentMethodPageModel : BasePageModel
    {
        public PaymentMethodPageModel()
        {

        }
    }
}
