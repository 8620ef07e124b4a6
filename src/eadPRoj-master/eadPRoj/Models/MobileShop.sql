-- The mobile shop's database (model Database1Entities3), with one admin (admin, its password admin stored hashed), three companies and their mobiles.
CREATE TABLE "Admin" ("Username" text PRIMARY KEY, "Password" text);
CREATE TABLE "User" ("Id" serial PRIMARY KEY, "Name" text, "Password" text, "Email" text);
CREATE TABLE "Company" ("C_Id" int4 NOT NULL, "C_Name" text PRIMARY KEY);
CREATE TABLE "Mobile" ("Mob_Id" int4 PRIMARY KEY, "Name" text, "Company" text REFERENCES "Company", "Status" text, "Price" int4,
  "Screen" float8, "RAM" int4, "SIM" int4, "Processor" text, "Path" text, "C_Id" int4);
CREATE TABLE "Cart" ("Id" int4 PRIMARY KEY, "User_Id" int4 REFERENCES "User", "Mob_Id" int4 REFERENCES "Mobile", "Quantity" int4, "Status" text, "Date" text);
INSERT INTO "Admin" VALUES ('admin', 'ALKDR95awhSlU49dJ/O9WpcQDOQ/48DDuQwyd9MQ1YGNye6GUD8/XEyo1OxMCHi8nA==');
INSERT INTO "Company" VALUES (1, 'Huawei'), (2, 'QMobile'), (3, 'Samsung');
INSERT INTO "Mobile" VALUES
  (1, 'Huawei P30 Lite', 'Huawei', 'Available', 45000, 6.15, 3, 2, 'Kirin 710', 'Images/p30lite.jpg', 1),
  (2, 'Huawei Y5', 'Huawei', 'Available', 15000, 5.45, 1, 2, 'MediaTek MT6739', 'Images/y5.jpg', 1),
  (3, 'QMobile Noir i6', 'QMobile', 'Available', 8000, 4.5, 1, 1, 'Spreadtrum SC7731', 'Images/noiri6.jpg', 2),
  (4, 'QMobile Noir X', 'QMobile', 'Available', 12000, 5.0, 2, 2, 'MediaTek MT6580', 'Images/noirx.jpg', 2),
  (5, 'Samsung Galaxy J2', 'Samsung', 'Available', 14000, 4.7, 1, 1, 'Exynos 3475', 'Images/j2.jpg', 3),
  (6, 'Samsung Galaxy A10', 'Samsung', 'Available', 22000, 6.2, 2, 2, 'Exynos 7884', 'Images/a10.jpg', 3);
