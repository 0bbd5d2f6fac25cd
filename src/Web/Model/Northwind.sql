CREATE TABLE "Orders" (
    "OrderID" int NOT NULL PRIMARY KEY,
    "CustomerID" nchar(5),
    "EmployeeID" int,
    "OrderDate" datetime,
    "RequiredDate" datetime,
    "ShippedDate" datetime,
    "ShipVia" int,
    "Freight" money,
    "ShipName" nvarchar(40),
    "ShipAddress" nvarchar(60),
    "ShipCity" nvarchar(15),
    "ShipRegion" nvarchar(15),
    "ShipPostalCode" nvarchar(10),
    "ShipCountry" nvarchar(15)
);

CREATE TABLE "Order Details" (
    "OrderID" int NOT NULL REFERENCES "Orders" ("OrderID"),
    "ProductID" int NOT NULL,
    "UnitPrice" money NOT NULL,
    "Quantity" smallint NOT NULL,
    "Discount" real NOT NULL,
    PRIMARY KEY ("OrderID", "ProductID")
);
