/*
 * Declares a page model that adds no members or behaviour to BasePageModel.
 */
using GarmeRen.Models;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class PaymentMethodPageModel : BasePageModel
    {
        public PaymentMethodPageModel()
        {
        }

    }
}
