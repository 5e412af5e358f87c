/*
 * Builds a fixed set of sample fiscal data for one company: POS systems with their fiscal units,
 * terminals and drawer, a booking period, departments, products, cost centers, employees, two
 * ticket actions and the sign results for them. Every member except Ticket1Result is an
 * expression-bodied property, so each read builds a new object graph, and a caller can change what
 * it gets without affecting later reads. Larger members such as Pos567 or Ticket2 read the simpler
 * properties, so each one nests its own separate copies. CreateResultFromAction turns an action
 * into a SignResult, using counters and timestamps that the caller passes in.
 */
using Checkbox.Fdm.Core.Enums;
using Checkbox.Fdm.Core.Extensions;
using Checkbox.Fdm.Core.Models.Messages;
using Checkbox.Fdm.Core.PosModels;
using Checkbox.Fdm.Core.PosModels.Actions;
using Checkbox.Fdm.Core.PosModels.Actions.Transaction;
using Checkbox.Fdm.Core.PosModels.Checkbox;
using Checkbox.Fdm.Core.PosModels.Costcenters;
using Checkbox.Fdm.Core.PosModels.Money;
using Checkbox.Fdm.Core.PosModels.Products;

namespace Checkbox.Fdm.UseCases;

public static class FpsFinancesModels
{
    public static Company Company => new()
    {
        VatNo = "BE0000000097",
        EstNo = "2000000042",
    };

    /// <summary>
    /// The two fiscal units differ only in identifier and firmware string. CreateResultFromAction
    /// always takes its FDM identity from this first unit.
    /// </summary>
    public static CheckboxUnit Checkbox01 => new()
    {
        CheckboxId = "FOD01000001",
        FwVersion = "1.2.0",
    };

    public static CheckboxUnit Checkbox02 => new()
    {
        CheckboxId = "FOD01000002",
        FwVersion = "1.2.1",
    };

    /// <summary>
    /// Terminals are told apart by DeviceId. Its format varies between entries (hardware-address
    /// style, GUID style, short tokens), and nothing here enforces one shape.
    /// </summary>
    public static PosTerminal TerminalPos1Bar => new()
    {
        TerminalName = "POS-1-BAR",
        TerminalType = "COMPUTER",
        DeviceId = "F0:1D:3D:CC:13:C8",
    };

    public static PosTerminal TerminalPos2Rec => new()
    {
        TerminalName = "POS-2-REC",
        TerminalType = "COMPUTER",
        DeviceId = "80:1A:A6:75:66:FC",
    };

    public static PosTerminal TerminalTer1Bar => new()
    {
        TerminalName = "TER-1-BAR",
        TerminalType = "Tablet",
        DeviceId = "b54a614f-39cc-4a7b-bd9f-aa6b693d769c",
    };

    public static PosTerminal TerminalTer2Din => new()
    {
        TerminalName = "TER-2-DIN",
        TerminalType = "Tablet",
        DeviceId = "1631678d-7a85-4ac3-b296-bb4565e873fe",
    };

    public static PosTerminal TerminalTer3Ter => new()
    {
        TerminalName = "TER-3-TER",
        TerminalType = "Tablet",
        DeviceId = "58d5ce57-e32e-4463-b3fe-b43513089669",
    };

    public static PosTerminal TerminalTer4Hh => new()
    {
        TerminalName = "TER-4-HH",
        TerminalType = "Handheld",
        DeviceId = "a1b2c3d4",
    };

    /// <summary>
    /// Shares TerminalName with TerminalTer4Hh but has its own DeviceId and type. Code keyed on the
    /// name sees one terminal; code keyed on the device sees two.
    /// </summary>
    public static PosTerminal TerminalTer4HhBackup => new()
    {
        TerminalName = "TER-4-HH",
        TerminalType = "Handheld (backup)",
        DeviceId = "e5f6g7h8",
    };

    public static PosTerminal TerminalTer5Hh => new()
    {
        TerminalName = "TER-5-HH",
        TerminalType = "Handheld",
        DeviceId = "i9j1k2l3",
    };

    /// <summary>
    /// Same pairing as the TER-4-HH backup: the name is shared with TerminalTer5Hh, and the
    /// DeviceId and type are distinct.
    /// </summary>
    public static PosTerminal TerminalTer5HhBackup => new()
    {
        TerminalName = "TER-5-HH",
        TerminalType = "Handheld (backup)",
        DeviceId = "m4n5o6p7",
    };

    /// <summary>
    /// Only Pos567 lists this drawer. Pos568 leaves CashDrawers unset.
    /// </summary>
    public static CashDrawer CashDrawer1 => new()
    {
        Id = "1",
        DrawerName = "Drawer 1",
    };

    /// <summary>
    /// Reading this property rebuilds both fiscal units, the terminal and the drawer, so two reads
    /// of Pos567 never share list or element instances.
    /// </summary>
    public static PosSystem Pos567 => new()
    {
        PosType = "Computer",
        PosId = "PBX01000003",
        SoftwareVersion = "1.8.3",
        CheckboxUnits =
        [
            Checkbox01,
            Checkbox02
        ],
        Terminals =
        [
            TerminalPos1Bar
        ],
        CashDrawers = [CashDrawer1]
    };


    /// <summary>
    /// Has the same units and software version as Pos567, but a different PosId, its own terminal
    /// and no cash drawer.
    /// </summary>
    public static PosSystem Pos568 => new()
    {
        PosType = "Computer",
        PosId = "PBX01000999",
        SoftwareVersion = "1.8.3",
        CheckboxUnits =
        [
            Checkbox01,
            Checkbox02
        ],
        Terminals =
        [
            TerminalPos2Rec
        ]
    };

    /// <summary>
    /// The Guid is parsed from a constant, so every read returns a new object with the same booking
    /// period identifier.
    /// </summary>
    public static BookingPeriod BookingPeriod20240730 => new()
    {
        BookingDate = new DateTime(year: 2024, month: 7, day: 30),
        BookingPeriodId = Guid.Parse("dffcd829-a0e5-41ca-a0ae-9eb887f95637"),
    };

    /// <summary>
    /// Department Ids are strings, not numbers, and each department pairs one Id with a display
    /// name.
    /// </summary>
    public static ProductDepartment DepAperitifs => new()
    {
        Id = "10",
        DepartmentName = "Aperitifs"
    };

    public static ProductDepartment DepSoftDrinks => new()
    {
        Id = "12",
        DepartmentName = "Soft Drinks"
    };

    public static ProductDepartment DepWines => new()
    {
        Id = "15",
        DepartmentName = "Wines"
    };

    public static ProductDepartment DepStarters => new()
    {
        Id = "20",
        DepartmentName = "Starters"
    };

    public static ProductDepartment DepMainDishes => new()
    {
        Id = "22",
        DepartmentName = "Main Dishes"
    };

    public static ProductDepartment DepDesserts => new()
    {
        Id = "25",
        DepartmentName = "Desserts"
    };

    public static ProductDepartment DepTapas => new()
    {
        Id = "28",
        DepartmentName = "Tapas"
    };

    public static ProductDepartment DepMenus => new()
    {
        Id = "30",
        DepartmentName = "Menus"
    };

    public static ProductDepartment DepVouchers => new()
    {
        Id = "400",
        DepartmentName = "Vouchers"
    };

    public static ProductDepartment DepBottleDeposits => new()
    {
        Id = "90",
        DepartmentName = "Bottle Deposits"
    };

    public static ProductDepartment DepCigarettes => new()
    {
        Id = "500",
        DepartmentName = "Cigarettes"
    };

    /// <summary>
    /// Each product has exactly one VatBuildup entry, holding its full price under a single VAT
    /// label. The drinks here use label A and the food uses label B.
    /// </summary>
    public static PosProduct ProdDryMartini => new()
    {
        Department = DepAperitifs,
        Id = "10006",
        ProductName = "Dry Martini",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 12m
            }
        ]
    };

    public static PosProduct ProdPerrier => new()
    {
        Department = DepAperitifs,
        Id = "12007",
        ProductName = "Perrier",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 2.5m
            }
        ]
    };

    public static PosProduct ProdCocaCola => new()
    {
        Department = DepAperitifs,
        Id = "12009",
        ProductName = "Coca Cola",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 3.04m
            }
        ]
    };

    public static PosProduct ProdBourgogneRed => new()
    {
        Department = DepWines,
        Id = "15001",
        ProductName = "Bourgogne Red",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 35m
            }
        ]
    };

    public static PosProduct ProdChardonnayWhite => new()
    {
        Department = DepWines,
        Id = "15002",
        ProductName = "Chardonnay White",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 40m
            }
        ]
    };

    public static PosProduct ProdWineGlass => new()
    {
        Department = DepWines,
        Id = "15003",
        ProductName = "Wine (glass)",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 8m
            }
        ]
    };

    public static PosProduct ProdMatchingWines => new()
    {
        Department = DepWines,
        Id = "15023",
        ProductName = "Matching Wines",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.A,
                Price = 24m
            }
        ]
    };

    public static PosProduct ProdCarpacioBeef => new()
    {
        Department = DepStarters,
        Id = "20001",
        ProductName = "Carpaccio Beef",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 20m
            },
        ]
    };

    public static PosProduct ProdBurgerOfTheChef => new()
    {
        Department = DepMainDishes,
        Id = "22001",
        ProductName = "Burger of the Chef",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 28m
            },
        ]
    };

    /// <summary>
    /// The only product that sets QuantityType, here to grams. Every other product keeps the
    /// model's default.
    /// </summary>
    public static PosProduct ProdCatchOfTheDay => new()
    {
        Department = DepMainDishes,
        Id = "22005",
        ProductName = "Catch of the day",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 45m
            },
        ],
        QuantityType = QuantityType.InGram
    };

    /// <summary>
    /// The only product whose single VAT entry has a price of zero.
    /// </summary>
    public static PosProduct ProdDishOfTheDay => new()
    {
        Department = DepMainDishes,
        Id = "22010",
        ProductName = "Dish of the day",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 0m
            },
        ]
    };

    public static PosProduct ProdDameBlanche => new()
    {
        Department = DepDesserts,
        Id = "25003",
        ProductName = "Dame Blanche",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 11.52m
            },
        ]
    };

    public static PosProduct ProdCremeBrulee => new()
    {
        Department = DepDesserts,
        Id = "25008",
        ProductName = "Crème Brûlée",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 11.52m
            },
        ]
    };

    public static PosProduct ProdTapasVariation => new()
    {
        Department = DepMainDishes,
        Id = "28007",
        ProductName = "Tapas variation",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 3.34m
            },
        ]
    };

    public static PosProduct ProdBusinessMenu => new()
    {
        Department = DepMainDishes,
        Id = "30001",
        ProductName = "Business menu",
        VatBuildup =
        [
            new ProductVatRate
            {
                Label = VatLabel.B,
                Price = 38m
            },
        ]
    };


    /// <summary>
    /// The five cost centers share Type and Reference and differ only in Id.
    /// </summary>
    public static Costcenter CostcenterT1 => new()
    {
        Id = "T1",
        Type = CostCenterType.Ter,
        Reference = "O158",
    };


    public static Costcenter CostcenterT2 => new()
    {
        Id = "T2",
        Type = CostCenterType.Ter,
        Reference = "O158",
    };


    public static Costcenter CostcenterT3 => new()
    {
        Id = "T3",
        Type = CostCenterType.Ter,
        Reference = "O158",
    };


    public static Costcenter CostcenterT4 => new()
    {
        Id = "T4",
        Type = CostCenterType.Ter,
        Reference = "O158",
    };


    public static Costcenter CostcenterT5 => new()
    {
        Id = "T5",
        Type = CostCenterType.Ter,
        Reference = "O158",
    };


    /// <summary>
    /// Each employee has a display name and an identification number string. Both ticket actions
    /// below use this first employee.
    /// </summary>
    public static Employee EmployeeJohn => new()
    {
        FullName = "John",
        Insz = "75061189702",
    };


    public static Employee EmployeeElisa => new()
    {
        FullName = "Elisa",
        Insz = "84022899837"
    };


    public static Employee EmployeeSammy => new()
    {
        FullName = "Sammy",
        Insz = "80113078968"
    };

    /// <summary>
    /// An order action, not a sales action: it has the same two lines as Ticket2 but no payments.
    /// At the listed prices the lines come to 2 × 12 + 1 × 28 = 52. SalesActionNumber 200 is passed
    /// again as the ticket number for Ticket1Result.
    /// </summary>
    public static PosOrderAction Ticket1 => new(
            Company,
            Pos567,
            TerminalTer1Bar,
            EmployeeJohn,
            BookingPeriod20240730
        )
    {
        SalesActionNumber = 200,
        TicketMedium = TicketMedium.Original,
        TransactionLines =
        [
            new SaleLine(TransactionLineType.Custom, 2m, ProdDryMartini),
            new SaleLine(TransactionLineType.Custom, 1m, ProdBurgerOfTheChef),
        ],
    };

    /// <summary>
    /// The cash payment of 52 equals the line total, 2 × 12 for the Dry Martini plus 1 × 28 for the
    /// Burger. The medium is Copy, whereas Ticket1 is Original. SalesActionNumber 201 is also
    /// passed as the ticket number when Ticket2Result is built.
    /// </summary>
    public static PosSalesAction Ticket2 => new(
            Company,
            Pos567,
            TerminalTer1Bar,
            EmployeeJohn,
            BookingPeriod20240730
        )
    {
        SalesActionNumber = 201,
        TicketMedium = TicketMedium.Copy,
        TransactionLines =
        [
            new SaleLine(TransactionLineType.Custom, 2m, ProdDryMartini),
            new SaleLine(TransactionLineType.Custom, 1m, ProdBurgerOfTheChef),
        ],
        Payments =
        [
            new Payment()
            {
                // The payment is recorded as the actual amount paid, in cash, entered on site.
                Id = "1",
                Name = "CONTANT",
                Type = PaymentType.Cash,
                InputMethod = InputMethod.OnSite,
                Amount = 52m,
                AmountType = PaymentLineType.ActualAmountPaid
            },
        ]
    };

    /// <summary>
    /// A property, so each read builds a new Ticket2 and a new result. Both timestamps are the same
    /// fixed instant, and the counters 11 and 50 are passed in rather than derived from the action.
    /// </summary>
    public static SignResult Ticket2Result => CreateResultFromAction(Ticket2, 201, EventOperation.Online, EventLabel.Sales, 11, 50, new DateTime(2024, 1, 1), new DateTime(2024, 1, 1));

    /// <summary>
    /// Copies the POS id and terminal from the action, and fills the FDM part from Checkbox01
    /// whatever units the action's POS lists. TerminalId and DeviceId both receive the terminal's
    /// DeviceId. The ticket number comes from the ticketNo argument and is not read from
    /// SalesActionNumber, so the two agree only if callers pass matching values. Both dates go
    /// through ToCheckboxDateTimeString. The signatures and the verification URL are constant
    /// strings, the same in every result.
    /// </summary>
    private static SignResult CreateResultFromAction(
        PosActionBase posAction,
        int ticketNo,
        EventOperation eventOperation,
        EventLabel eventLabel,
        int counter,
        int totalCounter,
        DateTime posDateTime,
        DateTime fdmDateTime) => new()
    {
        PosId = posAction.PosSystem.PosId,
        PosFiscalTicketNo = ticketNo,
        PosDateTime = posDateTime.ToCheckboxDateTimeString(),
        TerminalId = posAction.Terminal.DeviceId,
        DeviceId = posAction.Terminal.DeviceId,
        EventOperation = eventOperation,
        FdmRef = new()
        {
            EventCounter = counter,
            TotalCounter = totalCounter,
            EventLabel = eventLabel,
            FdmId = Checkbox01.CheckboxId,
            FdmDateTime = fdmDateTime.ToCheckboxDateTimeString(),
        },
        FdmSwVersion = Checkbox01.FwVersion,
        DigitalSignature = "verylongsignature",
        ShortSignature = "shortsignature",
        VerificationUrl = "gk2.be/code"

    };
    /// <summary>
    /// Unlike every other member, this is a static field. It is built once during type
    /// initialization, and every read returns that same instance, so changing it affects all later
    /// readers. Its initializer reads only properties, so its position after the other members does
    /// not matter for initialization order. It records offline operation, the SalesTraining label
    /// and counters 24 and 49.
    /// </summary>
    public static SignResult Ticket1Result = CreateResultFromAction(Ticket1, 200, EventOperation.Offline, EventLabel.SalesTraining, 24, 49, new DateTime(2024, 1, 1), new DateTime(2024, 1, 1));
}
