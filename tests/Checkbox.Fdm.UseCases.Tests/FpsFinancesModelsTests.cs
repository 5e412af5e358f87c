/*
 * Pins down the sample data that FpsFinancesModels exposes: company and Checkbox ids, two POS
 * systems with their terminals and drawers, the booking period, a fifteen-product catalogue split
 * by VAT label, a cost centre and employees, an order ticket, a cash sale ticket and two sign
 * results. The tests also fix how repeated reads of the sign results behave. Any change to a value
 * there must be matched here.
 */
using Checkbox.Fdm.Core.Enums;
using Checkbox.Fdm.Core.PosModels.Products;
using Xunit;

namespace Checkbox.Fdm.UseCases.Tests;

public class FpsFinancesModelsTests
{
    [Fact]
    public void PosSetUp()
    {
        Assert.Equal("BE0000000097", FpsFinancesModels.Company.VatNo);
        Assert.Equal("2000000042", FpsFinancesModels.Company.EstNo);
        Assert.Equal("FOD01000002", FpsFinancesModels.Checkbox02.CheckboxId);
        Assert.Equal("1.2.1", FpsFinancesModels.Checkbox02.FwVersion);

        var main = FpsFinancesModels.TerminalTer4Hh;
        var backup = FpsFinancesModels.TerminalTer4HhBackup;
        // Main and backup terminals must share a TerminalName, so only their type and device id
        // tell them apart.
        Assert.Equal(main.TerminalName, backup.TerminalName);
        Assert.NotEqual(main.TerminalType, backup.TerminalType);
        Assert.NotEqual(main.DeviceId, backup.DeviceId);

        var pos567 = FpsFinancesModels.Pos567;
        // Sequence equality compares element by element, so the units must also come in this
        // order.
        Assert.Equal(["FOD01000001", "FOD01000002"], pos567.CheckboxUnits.Select(unit => unit.CheckboxId));
        // Assert.Single checks that there is exactly one terminal and returns it for the name
        // check.
        Assert.Equal("POS-1-BAR", Assert.Single(pos567.Terminals).TerminalName);
        Assert.Equal("Drawer 1", Assert.Single(pos567.CashDrawers).DrawerName);

        var pos568 = FpsFinancesModels.Pos568;
        // For Pos568, only the number of units is checked, not their ids.
        Assert.Equal(2, pos568.CheckboxUnits.Count);
        Assert.Equal("POS-2-REC", Assert.Single(pos568.Terminals).TerminalName);
        // Assert.Empty needs an empty list here, not null.
        Assert.Empty(pos568.CashDrawers);

        var period = FpsFinancesModels.BookingPeriod20240730;
        // DateTime equality compares ticks only, so the booking date's Kind is not checked.
        Assert.Equal(new DateTime(2024, 7, 30), period.BookingDate);
        Assert.Equal(TimeSpan.Zero, period.BookingDate.TimeOfDay);
        Assert.Equal(Guid.Parse("dffcd829-a0e5-41ca-a0ae-9eb887f95637"), period.BookingPeriodId);

        // Each read builds a fresh object: a change to one read is not seen by the next.
        pos567.CashDrawers.Clear();
        Assert.Single(FpsFinancesModels.Pos567.CashDrawers);
    }

    [Fact]
    public void ProductCatalogue()
    {
        // Seven drinks and eight food products make fifteen, which the distinct-Id count below
        // relies on.
        PosProduct[] drinks =
        [
            FpsFinancesModels.ProdDryMartini, FpsFinancesModels.ProdPerrier, FpsFinancesModels.ProdCocaCola,
            FpsFinancesModels.ProdBourgogneRed, FpsFinancesModels.ProdChardonnayWhite,
            FpsFinancesModels.ProdWineGlass, FpsFinancesModels.ProdMatchingWines,
        ];
        PosProduct[] food =
        [
            FpsFinancesModels.ProdCarpacioBeef, FpsFinancesModels.ProdBurgerOfTheChef,
            FpsFinancesModels.ProdCatchOfTheDay, FpsFinancesModels.ProdDishOfTheDay,
            FpsFinancesModels.ProdDameBlanche, FpsFinancesModels.ProdCremeBrulee,
            FpsFinancesModels.ProdTapasVariation, FpsFinancesModels.ProdBusinessMenu,
        ];
        // Assert.Single fails on an empty build-up or one with several entries, so each product
        // must carry exactly one VAT entry.
        Assert.All(drinks, product => Assert.Equal(VatLabel.A, Assert.Single(product.VatBuildup).Label));
        Assert.All(food, product => Assert.Equal(VatLabel.B, Assert.Single(product.VatBuildup).Label));
        // Fifteen distinct Ids over fifteen products means no Id repeats across drinks and food.
        Assert.Equal(15, drinks.Concat(food).Select(product => product.Id).Distinct().Count());

        Assert.Equal(QuantityType.InGram, FpsFinancesModels.ProdCatchOfTheDay.QuantityType);
        // The filter goes by Id, so the test passes only if the catch of the day has Id 22005;
        // every other product must keep the default, Piece.
        Assert.All(
            drinks.Concat(food).Where(product => product.Id != "22005"),
            product => Assert.Equal(default, product.QuantityType));
        Assert.Equal(0m, FpsFinancesModels.ProdDishOfTheDay.VatBuildup[0].Price);
        Assert.Equal(12m, FpsFinancesModels.ProdDryMartini.VatBuildup[0].Price);
        Assert.Equal("Main Dishes", FpsFinancesModels.ProdBurgerOfTheChef.Department.DepartmentName);

        // Eleven departments must have eleven distinct Ids, so no two of them share one.
        ProductDepartment[] departments =
        [
            FpsFinancesModels.DepAperitifs, FpsFinancesModels.DepSoftDrinks, FpsFinancesModels.DepWines,
            FpsFinancesModels.DepStarters, FpsFinancesModels.DepMainDishes, FpsFinancesModels.DepDesserts,
            FpsFinancesModels.DepTapas, FpsFinancesModels.DepMenus, FpsFinancesModels.DepVouchers,
            FpsFinancesModels.DepBottleDeposits, FpsFinancesModels.DepCigarettes,
        ];
        Assert.Equal(11, departments.Select(department => department.Id).Distinct().Count());
    }

    [Fact]
    public void CostcentresAndEmployees()
    {
        var costcenter = FpsFinancesModels.CostcenterT5;
        Assert.Equal("T5", costcenter.Id);
        Assert.Equal(CostCenterType.Ter, costcenter.Type);
        Assert.Equal("O158", costcenter.Reference);

        Assert.Equal("John", FpsFinancesModels.EmployeeJohn.FullName);
        // Insz is compared as text, not as a number.
        Assert.Equal("75061189702", FpsFinancesModels.EmployeeJohn.Insz);
        Assert.Equal("80113078968", FpsFinancesModels.EmployeeSammy.Insz);
    }

    [Fact]
    public void Ticket1IsAnOrderWithoutPayment()
    {
        var ticket = FpsFinancesModels.Ticket1;

        Assert.Equal("BE0000000097", ticket.Company.VatNo);
        Assert.Equal("PBX01000003", ticket.PosSystem.PosId);
        Assert.Equal("TER-1-BAR", ticket.Terminal.TerminalName);
        Assert.Equal("John", ticket.Employee.FullName);
        Assert.Equal(new DateTime(2024, 7, 30), ticket.BookingPeriod.BookingDate);
        Assert.Equal(200, ticket.SalesActionNumber);
        Assert.Equal(TicketMedium.Original, ticket.TicketMedium);
        // Assert.Collection requires exactly these two lines in this order; each tuple checks
        // quantity and product name together.
        Assert.Collection(
            ticket.TransactionLines,
            line => Assert.Equal((2m, "Dry Martini"), (line.Quantity, line.Product.ProductName)),
            line => Assert.Equal((1m, "Burger of the Chef"), (line.Quantity, line.Product.ProductName)));
    }

    [Fact]
    public void Ticket2IsASalePaidInCash()
    {
        var ticket = FpsFinancesModels.Ticket2;

        Assert.Equal(201, ticket.SalesActionNumber);
        Assert.Equal(TicketMedium.Copy, ticket.TicketMedium);
        // Exactly one payment is allowed; it is returned for the field checks that follow.
        var payment = Assert.Single(ticket.Payments);
        Assert.Equal("CONTANT", payment.Name);
        Assert.Equal(PaymentType.Cash, payment.Type);
        Assert.Equal(InputMethod.OnSite, payment.InputMethod);
        Assert.Equal(PaymentLineType.ActualAmountPaid, payment.AmountType);
        Assert.Equal(52m, payment.Amount);
        // The 52 paid must equal the sum over all lines of quantity times the first VAT entry's
        // price, so Ticket2's lines or prices can change only while this total stays 52.
        Assert.Equal(
            payment.Amount,
            ticket.TransactionLines.Sum(line => line.Quantity * line.Product.VatBuildup[0].Price));
    }

    [Fact]
    public void SignResults()
    {
        var ticket1 = FpsFinancesModels.Ticket1Result;
        // Assert.Same requires Ticket1Result to hand back one shared instance, so a change made
        // through one read shows in every later read.
        Assert.Same(ticket1, FpsFinancesModels.Ticket1Result);
        Assert.Equal(200, ticket1.PosFiscalTicketNo);
        Assert.Equal(EventOperation.Offline, ticket1.EventOperation);
        Assert.Equal(EventLabel.SalesTraining, ticket1.FdmRef.EventLabel);
        // Counters are compared as an (event, total) pair, here 24 of 49.
        Assert.Equal((24, 49), (ticket1.FdmRef.EventCounter, ticket1.FdmRef.TotalCounter));

        var ticket2 = FpsFinancesModels.Ticket2Result;
        // Assert.NotSame requires each read of Ticket2Result to build a new object, unlike
        // Ticket1Result.
        Assert.NotSame(ticket2, FpsFinancesModels.Ticket2Result);
        Assert.Equal(201, ticket2.PosFiscalTicketNo);
        Assert.Equal(EventOperation.Online, ticket2.EventOperation);
        Assert.Equal(EventLabel.Sales, ticket2.FdmRef.EventLabel);
        // Ticket 2 is counted 11 of 50, one above ticket 1's total of 49.
        Assert.Equal((11, 50), (ticket2.FdmRef.EventCounter, ticket2.FdmRef.TotalCounter));
        Assert.Equal("PBX01000003", ticket2.PosId);
        Assert.Equal("b54a614f-39cc-4a7b-bd9f-aa6b693d769c", ticket2.TerminalId);
        Assert.Equal(ticket2.TerminalId, ticket2.DeviceId);
        Assert.Equal("FOD01000001", ticket2.FdmRef.FdmId);
        Assert.Equal("1.2.0", ticket2.FdmSwVersion);
        Assert.Equal("verylongsignature", ticket2.DigitalSignature);
        // Date-times are compared as text in the yyyy-MM-dd'T'HH:mm:ss form that
        // ToCheckboxDateTimeString writes.
        Assert.Equal("2024-01-01T00:00:00", ticket2.PosDateTime);
        Assert.Equal("2024-01-01T00:00:00", ticket2.FdmRef.FdmDateTime);
    }
}
