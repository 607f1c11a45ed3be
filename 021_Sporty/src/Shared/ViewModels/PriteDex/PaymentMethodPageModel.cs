/*
 * Page model with no state or behaviour beyond BasePageModel.
 */
namespace Sporty.Shared.ViewModels.PriteDex;

public class PaymentMethodPageModel: BasePageModel
{
    public PaymentMethodPageModel()
    {
        
    }
}
