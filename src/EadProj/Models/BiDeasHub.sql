-- The BiDeasHub database (model BiDeasHubEntities1), with the admin's account (password admin, stored hashed as UserRepository checks it).
CREATE TABLE "loginInfo" ("userId" text PRIMARY KEY, "name" text, "email" text, "password" text);
CREATE TABLE "ideasHub" ("Id" serial PRIMARY KEY, "ideaTitle" text, "idea" text, "date" timestamp, "favourites" int8, "UID" text REFERENCES "loginInfo");
CREATE TABLE "message" ("Id" serial PRIMARY KEY, "msg" text, "UID" text REFERENCES "loginInfo");
INSERT INTO "loginInfo" VALUES ('admin', 'admin', 'admin@bideashub.local', 'AGOezLlHxhV3dcnPRxZ7pdXN31Fjm+p/B0uceofajdQkxgQcZ8ZEcqV2qHyNfW0muA==');
