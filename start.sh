# Builds the page, then serves it: nginx on 127.0.0.1:8080 in front of Mono's FastCGI server
dotnet build src && nginx -p . -c nginx.conf && exec fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
