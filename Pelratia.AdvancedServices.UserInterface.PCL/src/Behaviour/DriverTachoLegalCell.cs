/*
 * Gives a list cell a row height that depends on which tacho record type it is bound to and
 * whether that record's Legal flag is false. All the work happens when the binding context
 * changes: the context is tested against each record type in turn, and the first type that matches
 * picks a pair of heights. The taller height of the pair is used when Legal is false.
 */
using Pelratia.AdvancedServices.Tracking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class DriverTachoLegalCell : ViewCell
    {
        public DriverTachoLegalCell()
        {
        }

        /// <summary>
        /// Runs whenever BindingContext is assigned, so a cell given a different item has its
        /// height worked out again from that item.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            // The base call keeps the standard binding-context handling, which raises
            // BindingContextChanged, before the height is changed.
            base.OnBindingContextChanged();

            // Each `as` cast gives null on a type mismatch, so the nested else branches try the
            // types one by one and only the first match sets Height.
            var DrivingLimits = BindingContext as TachoDrivingLimits;

            if (DrivingLimits != null)
            {
                // For most types a record with Legal false is 68 taller than a legal one, for
                // example 138 against 70.
                if (DrivingLimits.Legal == false)
                {
                    Height = 138;
                }
                else
                {
                    Height = 70;
                }
            }
            else
            {
                var DrivingLimitShifts = BindingContext as TachoDrivingLimitsShifts;

                if (DrivingLimitShifts != null)
                {
                    if (DrivingLimitShifts.Legal == false)
                    {
                        Height = 138;
                    }
                    else
                    {
                        Height = 70;
                    }
                }
                else
                {
                    var WTDLimits = BindingContext as TachoWTDLimits;

                    if (WTDLimits != null)
                    {
                        if (WTDLimits.Legal == false)
                        {
                            Height = 138;
                        }
                        else
                        {
                            Height = 70;
                        }
                    }
                    else
                    {
                        // Shift-based working-time records use a larger pair (160/92) with the
                        // same 68 gap.
                        var WTDLimitShifts = BindingContext as TachoWTDLimitsShifts;

                        if (WTDLimitShifts != null)
                        {
                            if (WTDLimitShifts.Legal == false)
                            {
                                Height = 160;
                            }
                            else
                            {
                                Height = 92;
                            }
                        }
                        else
                        {
                            var WTDBreakCompliance = BindingContext as TachoWTDBreakCompliance;

                            // Break-compliance records keep the 138 height when not legal but drop
                            // to 50 when legal, the smallest height used here.
                            if (WTDBreakCompliance != null)
                            {
                                if (WTDBreakCompliance.Legal == false)
                                {
                                    Height = 138;
                                }
                                else
                                {
                                    Height = 50;
                                }
                            }
                            else
                            {
                                var RestAndBreakCompliance = BindingContext as TachoRestAndBreakCompliance;

                                if (RestAndBreakCompliance != null)
                                {
                                    if (RestAndBreakCompliance.Legal == false)
                                    {
                                        Height = 138;
                                    }
                                    else
                                    {
                                        Height = 70;
                                    }
                                }
                                else
                                {
                                    // This is the last type tried; if the context is null or
                                    // matches none of the seven types, Height is not assigned and
                                    // keeps whatever value it had before.
                                    var WTRestAndBreakCompliance = BindingContext as TachoRestAndBreaksInWeek;

                                    if (WTRestAndBreakCompliance != null)
                                    {
                                        if (WTRestAndBreakCompliance.Legal == false)
                                        {
                                            // Weekly rest-and-break records use the tallest pair
                                            // (202/134).
                                            Height = 202;
                                        }
                                        else
                                        {
                                            Height = 134;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
